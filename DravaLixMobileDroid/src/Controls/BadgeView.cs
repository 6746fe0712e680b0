/*
 * The constructor styles the badge as small white text on red, starts it hidden and, when the
 * target has a ViewGroup parent, adds it there; otherwise the constructor leaves it unattached.
 * Its text then follows the element's attached Badge.BadgeText value, read in full by
 * UpdateFromElement and refreshed by the property-changed path only for that property.
 */
using System.ComponentModel;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DravaLix.Mobile.Droid.Controls
{
    /// <summary>
    /// The count shown over a tab's icon: added beside the target in the tab's view, hidden while
    /// the page's badge text is empty.
    /// </summary>
    public class BadgeView : TextView
    {
        public BadgeView(Context context, IAttributeSet attrs, int defStyle, Android.Views.View target) : base(context, attrs, defStyle)
        {
            Visibility = ViewStates.Gone;
            TextSize = 10;
            SetTextColor(Xamarin.Forms.Color.White.ToAndroid());
            SetBackgroundColor(Xamarin.Forms.Color.Red.ToAndroid());
            (target?.Parent as ViewGroup)?.AddView(this);
        }

        public void UpdateFromElement(Element element)
        {
            var text = element?.GetValue(Badge.BadgeTextProperty) as string;
            Text = text;
            // Whitespace-only text hides the badge too.
            Visibility = string.IsNullOrWhiteSpace(text) ? ViewStates.Gone : ViewStates.Visible;
        }

        public void UpdateFromPropertyChangedEvent(Element element, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Badge.BadgeTextProperty.PropertyName)
            {
                UpdateFromElement(element);
            }
        }
    }
}
