/*
 * Draws an SVG embedded in the assembly holding ImageResources inside a borderless, transparent,
 * shadowless frame, optionally tinted with a hex colour. Changing either bindable property
 * invalidates the canvas. The paint handler then loads the resource stream, parses the SVG, and
 * centres and scales it uniformly to fit before drawing. Nothing is drawn when the name does not
 * end in .svg or no matching resource exists.
 */
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.Extensions;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using SkiaSharp.Views.Forms;
using System;
using System.IO;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class Icon : Frame
    {
        public const string SvgSource = "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}";

        public static readonly BindableProperty ResourceIdProperty = BindableProperty.Create(
            propertyName: nameof(ResourceId),
            returnType: typeof(string),
            declaringType: typeof(Icon),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: RedrawCanvas);

        public string ResourceId
        {
            get { return (string)GetValue(ResourceIdProperty); }
            // The setter wraps the value in the namespace format, so assigning "chart.svg" stores
            // "DravaLix.Mobile.MVVM.Resources.Images.Icons.chart.svg"; the getter returns that
            // full name, so reading and writing back prefixes it twice.
            set { SetValue(ResourceIdProperty, string.Format(SvgSource, value)); }
        }

        public static readonly BindableProperty ColorProperty = BindableProperty.Create(
            propertyName: nameof(Color),
            returnType: typeof(string),
            declaringType: typeof(Icon),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: RedrawCanvas);

        public string Color
        {
            get { return (string)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        private readonly SKCanvasView canvasView = new();

        public Icon()
        {
            Padding = new Thickness(0);
            BackgroundColor = Xamarin.Forms.Color.Transparent;
            HasShadow = false;
            Content = canvasView;
            canvasView.PaintSurface += CanvasViewOnPaintSurface;
        }

        /// <summary>
        /// The callback is static because BindableProperty passes in the owning object, and the
        /// cast skips any bindable that is not an Icon.
        /// </summary>
        private static void RedrawCanvas(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as Icon)?.canvasView.InvalidateSurface();
        }

        private void CanvasViewOnPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;

            // Clearing first stops a previous icon from remaining visible when the new resource is
            // invalid or missing.
            canvas.Clear();

            if (IsValidResource(ResourceId))
            {
                using Stream stream = typeof(ImageResources).Assembly.GetManifestResourceStream(ResourceId);

                if (stream != null)
                {
                    SKSvg svg = new();

                    svg.Load(stream);

                    SKImageInfo info = args.Info;

                    // The transforms act on points in reverse order: the viewbox centre moves to
                    // the origin, is scaled, then moves to the view centre. For example, a 24×24
                    // viewbox in a 48×96 view gives scales 2 and 4; Min picks 2, so the icon is
                    // 48×48 and centred vertically.
                    canvas.Translate(info.Width / 2f, info.Height / 2f);

                    var viewbox = svg.ViewBox;

                    var scaleX = info.Width / viewbox.Width;
                    var scaleY = info.Height / viewbox.Height;

                    var scale = Math.Min(scaleX, scaleY);

                    canvas.Scale(scale);
                    canvas.Translate(-viewbox.MidX, -viewbox.MidY);

                    // SrcIn keeps the SVG's alpha but replaces its colour, so every drawn pixel
                    // takes the given colour; otherwise the SVG keeps its own colours.
                    if (Color.IsHexColor())
                    {
                        using SKPaint paint = new() { ColorFilter = SKColorFilter.CreateBlendMode(SKColor.Parse(Color), SKBlendMode.SrcIn) };

                        canvas.DrawPicture(svg.Picture, paint);
                    }
                    else
                    {
                        canvas.DrawPicture(svg.Picture);
                    }
                }
            }
        }

        private static bool IsValidResource(string resourceId)
        {
            // The suffix test ignores case under the current culture, so ".SVG" also passes, and
            // it runs before any stream is opened.
            return !string.IsNullOrEmpty(resourceId) && resourceId.EndsWith(".svg", StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
