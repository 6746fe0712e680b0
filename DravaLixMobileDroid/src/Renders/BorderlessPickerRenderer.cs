/*
 * Replaces every Xamarin.Forms Picker renderer on Android with one that removes the native
 * control's background and sets its margins and padding to zero, and also those of the renderer
 * view.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BorderlessPickerRenderer = DravaLix.Mobile.Droid.Renders.BorderlessPickerRenderer;

[assembly: ExportRenderer(typeof(Picker), typeof(BorderlessPickerRenderer))]
namespace DravaLix.Mobile.Droid.Renders;

public class BorderlessPickerRenderer(Context context) : PickerRenderer(context)
{
    protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
    {
        base.OnElementChanged(e);

        // The stripping runs only when no previous element was attached.
        if (e.OldElement != null) 
            return;

        Control.Background = null;

        var lp = new MarginLayoutParams(Control.LayoutParameters);
        lp.SetMargins(0, 0, 0, 0);
        Control.LayoutParameters = lp;

        Control.SetPadding(0, 0, 0, 0);
        LayoutParameters = lp;
        
        SetPadding(0, 0, 0, 0);
    }
}
