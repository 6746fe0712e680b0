/*
 * Gives TintImageButton images a single-colour tint by setting a colour filter on the native image
 * view, both when the element is attached and whenever TintColor or Source changes.
 */
using Android.Content;
using Android.Graphics;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DravaLix.Mobile.MVVM.Views.Controls.TintImageButton), typeof(DravaLix.Mobile.Droid.Renders.TintImageButtonRenderer))]
namespace DravaLix.Mobile.Droid.Renders
{
    public class TintImageButtonRenderer : ImageButtonRenderer
    {
        public TintImageButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ImageButton> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The Forms ImageButton renderer is itself the Android ImageView, so the renderer
                // is passed as the control to filter.
                SetTintColor((TintImageButton) e.NewElement, this);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == nameof(TintImageButton.TintColor) ||
                e.PropertyName == nameof(ImageButton.Source))
            {
                if (Element is TintImageButton button)
                {
                    SetTintColor(button, this);
                }
            }
        }

        private void SetTintColor(TintImageButton newElement, Android.Widget.ImageView control)
        {
            // With no source, or a TintColor equal to default(Color), nothing is changed, so a
            // filter set earlier stays in place.
            if (newElement.Source is null || newElement.TintColor == default(Color))
            {
                return;
            }

            // SrcIn keeps the image's alpha and replaces its colour, so a black icon on a
            // transparent background tinted red shows as a red icon on the same transparent
            // background.
            Android.Graphics.PorterDuffColorFilter porterDuffColorFilter = new Android.Graphics.PorterDuffColorFilter(newElement.TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
            control.SetColorFilter(porterDuffColorFilter);
        }
    }
}
