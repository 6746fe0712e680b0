using Microsoft.Extensions.Logging;

using SkiaSharp;
using SkiaSharp.Views.Forms;

using System;

using Xamarin.Forms;

using static DravaLix.Framework.Abstractions.Services.ServiceLocator;

using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// Gauge control showing prediction of currency rate changes.
    /// Only works for a <see cref="Mobile.Application.Abstractions.Dtos.RateForecastStatics"/> as a binding context.
    /// </summary>
    public class ForecastGaugeControl : SKCanvasView
    {
        /// <summary>
        /// This value sets both the stroke width and the oval inset. The stroke is centred on the
        /// path, so half of it lies outside the oval and still fits inside the view.
        /// </summary>
        private const int GaugeWidth = 30;
        private const float GaugeSeparationAngle = 1;

        private readonly ILogger<ForecastGaugeControl> iLogger;
        private readonly SKPaint bullishPaint;
        private readonly SKPaint bearishPaint;
        private readonly SKPaint sidewaysPaint;


        /// <summary>
        /// Default constructor. Inner dependency injection of the <see cref="ILogger{TCategoryName}"/>.
        /// </summary>
        public ForecastGaugeControl()
            : this(iLogger: Resolve<ILogger<ForecastGaugeControl>>())
        { }

        /// <summary>
        /// Constructor receiving the <see cref="ILogger{TCategoryName}"/> instance as a parameter.
        /// </summary>
        /// <param name="iLogger"></param>
        public ForecastGaugeControl(ILogger<ForecastGaugeControl> iLogger)
        {
            // The null check runs before the try block because the catch relies on the logger.
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));

            try
            {
                // Default sizes.
                WidthRequest = 200;
                HeightRequest = 100;

                // Default alignment.
                HorizontalOptions = LayoutOptions.Center;
                VerticalOptions = LayoutOptions.Center;

                // Create the three paints that will be used
                bullishPaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    Color = Color.FromHex("#338473").ToSKColor(),
                    StrokeWidth = GaugeWidth,
                    StrokeCap = SKStrokeCap.Butt,
                    IsAntialias = true,
                };

                bearishPaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    Color = Color.FromHex("#D25746").ToSKColor(),
                    StrokeWidth = GaugeWidth,
                    StrokeCap = SKStrokeCap.Butt,
                    IsAntialias = true,
                };

                sidewaysPaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    Color = Color.FromHex("#6289AC").ToSKColor(),
                    StrokeWidth = GaugeWidth,
                    StrokeCap = SKStrokeCap.Butt,
                    IsAntialias = true,
                };

                // Repaint upon binding context changed.
                BindingContextChanged += ForecastGaugeControl_BindingContextChanged;
            }
            catch (Exception e) { iLogger.LogError(e, e.Message); }
        }

        /// <summary>
        /// Paint the surface.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            //  Paint only for a proper value as the binding context.
            if (BindingContext is RateForecastStatics item)
            {
                try
                {
                    // Set the basic properties.
                    var info = e.Info;
                    var canvas = e.Surface.Canvas;

                    // Clear the view.
                    canvas.Clear();

                    // Get the half of the width and the full height.
                    int halfWidth = info.Width / 2;
                    // This holds the full height, not half. Doubling it below is what puts the
                    // oval's centre on the bottom edge.
                    int halfHeight = info.Height;

                    // Set the arc dimensions.
                    int left = GaugeWidth;
                    int top = GaugeWidth;
                    // Integer halving drops an odd pixel, so a 201-pixel-wide view is treated as
                    // 200 pixels wide.
                    int right = halfWidth + halfWidth - GaugeWidth;
                    // The oval is twice the view height, so its centre sits on the bottom edge and
                    // only the upper half shows. For the default 200x100 view this gives (30, 30,
                    // 170, 170): a radius of 70 centred at (100, 100).
                    int bottom = halfHeight + halfHeight - GaugeWidth;

                    var oval = new SKRect(left, top, right, bottom);

                    // Size the arcs based on the values.
                    float bullishAngle = (float)(180 * (item.BullishPercent / 100.0));
                    float bearishAngle = (float)(180 * (item.BearishPercent / 100.0));
                    float sidewaysAngle = (float)(180 * (item.SidewaysPercent / 100.0));

                    // Start everything on the left side
                    float startAngle = -180;

                    // Create the bullish arc
                    var bullish = new SKPath();
                    // Taking one degree off the sweep leaves a visible gap before the next arc.
                    // The start angle still advances by the full angle, so the arcs stay aligned.
                    bullish.AddArc(oval, startAngle, bullishAngle - GaugeSeparationAngle);
                    canvas.DrawPath(bullish, bullishPaint);

                    // Move onto the next arc
                    startAngle += bullishAngle;

                    // Create the bearish arc
                    var bearish = new SKPath();
                    bearish.AddArc(oval, startAngle, bearishAngle - GaugeSeparationAngle);
                    canvas.DrawPath(bearish, bearishPaint);

                    // Move onto the next arc
                    startAngle += bearishAngle;

                    // Create the sideways arc
                    var sideways = new SKPath();
                    // The last arc is not shortened, so it reaches the right end of the
                    // semicircle.
                    sideways.AddArc(oval, startAngle, sidewaysAngle);
                    canvas.DrawPath(sideways, sidewaysPaint);
                }
                catch (Exception exc) { iLogger.LogError(exc, "Error painting forecast gauge."); }
            }
        }

        /// <summary>
        /// Event handler for binding context changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">an event arguments.</param>
        private void ForecastGaugeControl_BindingContextChanged(object sender, EventArgs e)
        {
            // Ignore when the binding context is not compatible
            if (!(BindingContext is RateForecastStatics))
                return;

            // If it is compatible update the view.
            InvalidateSurface();
        }
    }
}
