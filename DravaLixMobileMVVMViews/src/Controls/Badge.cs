using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The badge of a tab: the attached text (a count of new items) its page shows on the tab bar.
    /// </summary>
    public static class Badge
    {
        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.CreateAttached("BadgeText", typeof(string), typeof(Badge), default(string));
    }
}
