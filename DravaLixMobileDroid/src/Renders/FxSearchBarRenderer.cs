/*
 * Makes the platform search plate behind the SearchBar text transparent and tints the magnifier
 * icon with the SearchBar's CancelButtonColor. The tint is re-applied whenever that property
 * changes, and Color.Default removes it. Both views are found by platform resource names through
 * GetIdentifier. When a lookup yields nothing, the step is skipped.
 */
using Android.Content;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

// ReSharper disable once CheckNamespace
namespace DravaLix.Mobile.Droid.Renders;

public class FxSearchBarRenderer : SearchBarRenderer
{
    public FxSearchBarRenderer(Context context)
        : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
    {
        base.OnElementChanged(e);
        if (this.Control != null && this.Resources != null)
        {
            // A fully qualified name with null type and package lets GetIdentifier resolve the
            // platform id. It returns 0 when the id does not exist.
            var plateId = this.Resources.GetIdentifier("android:id/search_plate", null, null);
            this.Control.FindViewById(plateId)?.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        this.UpdateSearchIconColor();
    }

    protected override void OnElementPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);
        
        if (e.PropertyName == nameof(SearchBar.CancelButtonColor))
        {
            this.UpdateSearchIconColor();
        }
    }

    private void UpdateSearchIconColor()
    {
        var resources = this.Control?.Resources;
        if (resources == null)
        {
            return;
        }

        var searchIconId = resources.GetIdentifier("android:id/search_mag_icon", null, null);
        // 0 means the resource name did not resolve, so there is no icon to tint.
        if (searchIconId == 0)
        {
            return;
        }

        // Returns early when the icon view or its drawable is missing.
        var searchIcon = this.FindViewById<ImageView>(searchIconId);
        if (searchIcon?.Drawable == null)
        {
            return;
        }

        if (this.Element.CancelButtonColor != Color.Default)
        {
            // SrcIn replaces the icon's colours with the chosen colour while keeping its shape.
            searchIcon.Drawable.SetColorFilter(this.Element.CancelButtonColor.ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
        }
        else
        {
            searchIcon.Drawable.ClearColorFilter();
        }
    }
}
