/*
 * Gives the native Entry control a transparent background with rounded corners (radius from
 * AppTheme) and a 1-pixel grey stroke. It also adds AppTheme.EntryPadding to the control's
 * existing left padding, and only when a new element and a native control are both present.
 */
using Android.Content;
using Android.Graphics.Drawables;
using DravaLix.Mobile.Application.Abstractions.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

// ReSharper disable once CheckNamespace
namespace DravaLix.Mobile.Droid.Renders;

public class FxEntryRenderer : EntryRenderer
{
    public FxEntryRenderer(Context context)
        : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
    {
        base.OnElementChanged(e);

        if (e.NewElement != null && this.Control != null)
        {
            var gradientDrawable = new GradientDrawable();
            gradientDrawable.SetColor(Color.Transparent.ToAndroid());
            gradientDrawable.SetCornerRadius((float)AppTheme.EntryBorderRadius);
            gradientDrawable.SetStroke(1, Color.FromHex("#718096").ToAndroid());
            this.Control.SetBackground(gradientDrawable);
            // Only the left padding grows; the top, right and bottom padding stay as the control
            // already had them.
            this.Control.SetPadding(this.Control.PaddingLeft + (int)AppTheme.EntryPadding,
                this.Control.PaddingTop,
                this.Control.PaddingRight,
                this.Control.PaddingBottom);
        }
    }
}
