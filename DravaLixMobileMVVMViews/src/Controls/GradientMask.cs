/*
 * Fills its whole area with a black diagonal gradient that fades from half opacity at the top-left
 * corner to fully transparent at the bottom-right. The constructor installs a SkiaSharp canvas
 * view as the content, and its paint handler redraws the gradient whenever the surface is painted.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class GradientMask : ContentView
	{
		public GradientMask()
		{
			SKCanvasView canvasView = new();
			canvasView.PaintSurface += OnCanvasViewPaintSurface;
			Content = canvasView;
		}

		private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
		{
			SKImageInfo info = args.Info;
			SKSurface surface = args.Surface;
			SKCanvas canvas = surface.Canvas;

			canvas.Clear();

			using (SKPaint paint = new())
            {
                paint.Color = SKColors.Black;
                paint.Style = SKPaintStyle.Fill;

                SKRect rect = new(0, 0, info.Width, info.Height);

                var p1 = new SKPoint(rect.Left, rect.Top);
                var p2 = new SKPoint(rect.Right, rect.Bottom);

                // Alpha 128 of 255 is about half opacity. Null positions spread the two colours
                // evenly along the diagonal.
                paint.Shader = SKShader.CreateLinearGradient
                (
                    start: p1,
                    end: p2,
                    colors: new SKColor[]
                    {
                        SKColors.Black.WithAlpha(128),
                        SKColors.Black.WithAlpha(0)
                    },
                    colorPos: null,
                    mode: SKShaderTileMode.Clamp
                );

                canvas.DrawRect(rect, paint);
			}
		}
	}
}
