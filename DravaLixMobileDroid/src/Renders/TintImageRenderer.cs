/*
 * Tints TintImage content with one colour by setting a colour filter on the native ImageView, when
 * the element is attached and again when TintColor or Source changes. Each step is skipped while
 * the native control has not been created.
 */
using Android.Content;
using Android.Graphics;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DravaLix.Mobile.MVVM.Views.Controls.TintImage), typeof(DravaLix.Mobile.Droid.Renders.TintImageRenderer))]
namespace DravaLix.Mobile.Droid.Renders
{
    public class TintImageRenderer : ImageRenderer
    {
        public TintImageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null && Control != null)
            {
                // The cast assumes the attached Image is a TintImage, the type this renderer is
                // exported for.
                SetTintColor((TintImage) e.NewElement, Control);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == nameof(TintImage.TintColor) ||
                e.PropertyName == nameof(Image.Source))
            {
                if (Element is TintImage image && Control != null)
                {
                    SetTintColor(image, Control);
                }
            }
        }

        private void SetTintColor(TintImage newElement, Android.Widget.ImageView control)
        {
            // A null source or a TintColor equal to default(Color) leaves the control untouched,
            // including any filter applied before.
            if (newElement.Source is null || newElement.TintColor == default(Color))
            {
                return;
            }

            // SrcIn draws the tint only where the image has alpha, so a half-transparent pixel
            // becomes a half-transparent pixel of TintColor.
            PorterDuffColorFilter porterDuffColorFilter = new PorterDuffColorFilter(newElement.TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
            control.SetColorFilter(porterDuffColorFilter);
        }
    }
}
