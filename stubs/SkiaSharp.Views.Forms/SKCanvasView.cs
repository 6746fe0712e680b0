// Stand-in for SkiaSharp.Views.Forms' SKCanvasView: a view that keeps a SkiaSharp raster surface of its size and
// repaints it (OnPaintSurface, then the PaintSurface event) when it is invalidated or resized.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        private SKSurface surface;
        private SKImageInfo surfaceInfo;

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>
        /// Repaints the surface now; a view not yet laid out is painted once it gets its size.
        /// </summary>
        public void InvalidateSurface()
        {
            int width = (int)Math.Ceiling(Width);
            int height = (int)Math.Ceiling(Height);

            if (width <= 0 || height <= 0)
                return;

            if (surface == null || surfaceInfo.Width != width || surfaceInfo.Height != height)
            {
                surface?.Dispose();
                surfaceInfo = new SKImageInfo(width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
                surface = SKSurface.Create(surfaceInfo);
            }

            using (new SKAutoCanvasRestore(surface.Canvas, true))
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, surfaceInfo));

            surface.Canvas.Flush();
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }
}
