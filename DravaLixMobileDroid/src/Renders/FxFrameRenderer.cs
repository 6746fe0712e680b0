/*
 * Renders Xamarin.Forms Frames on Android with a native elevation of 25 while HasShadow is true.
 * The value is applied when an element with a shadow attaches, and it is switched between 25 and 0
 * whenever HasShadow changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using FrameRenderer = DravaLix.Mobile.Droid.Renders.FxFrameRenderer;


[assembly: ExportRenderer(typeof(Frame), typeof(FrameRenderer))]

namespace DravaLix.Mobile.Droid.Renders;

public class FxFrameRenderer(Context context) : Xamarin.Forms.Platform.Android.AppCompat.FrameRenderer(context)
{
    protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
    {
        base.OnElementChanged(e);

        if (e.NewElement != null && Control != null && e.NewElement.HasShadow)
        {
            Control.Elevation = FrameElevation;
        }
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);

        if (e.PropertyName == nameof(Element.HasShadow))
            Control.Elevation = Element.HasShadow ? FrameElevation : 0;
    }
    
    /// <summary>
    /// Applied directly as the view's elevation, with no density scaling.
    /// </summary>
    private const int FrameElevation = 25;
}
