/*
 * Draws a candlestick chart on a SciChart Android surface and supplies the platform steps that
 * FinancialChartBase calls. PrepareSurface must run first: it creates the surface and builds an
 * empty chart, and most of the other methods use that surface. The Prepare methods replace the
 * axes, the candlestick series and the price marker, and add the zoom and cursor modifiers once.
 * InsertLastCandle and UpdateLastCandle append or replace the newest candle from lastCandle, which
 * UpdateAxisMarker also reads. The Invoke methods wrap the base work in suspended surface updates
 * so that each batch redraws once.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Droid.LiveChart.Providers;
using DravaLix.Mobile.Droid.Listeners;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Views.Controls.LiveChart;
using Microsoft.Extensions.Logging;
using SciChart.Data.Model;
using SciChart.Drawing.Common;

namespace DravaLix.Mobile.Droid.LiveChart;

public class FinancialChart : FinancialChartBase, IFinancialChart
{
    #region = = = = = = = = = = = = Constructors = = = = = = = = = = = =

    public FinancialChart(ILogger<FinancialChart> iLogger, ITickMessageMapper iTickMessageMapper, ICandlestickMapper iCandlestickMapper, ICandlePeriodAppService iCandlePeriodAppService, IMainThread iMainThread) : base(iLogger, iTickMessageMapper, iCandlestickMapper, iCandlePeriodAppService)
    {
        this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
    }

    #endregion
    
    #region = = = = = = = = = = = = Public Methods = = = = = = = = = = = =
    
    public SciChartSurface PrepareSurface(Context context)
    {
        surface = new SciChartSurface(context);
        surface.SetBackgroundColor(global::Android.Graphics.Color.White);
        surface.RenderableSeriesAreaBorderStyle = new SolidPenStyle(4293060848, 1.ToDip(surface.Context));
        
        PrepareEmptyChart();
        
        return surface;
    }
    
    #endregion

    #region = = = = = = = = = = = = Methods = = = = = = = = = = = =
    
    protected override bool HasSurface()
    {
        // False until PrepareSurface has run.
        return surface != null;
    }
    
    /// <summary>
    /// Placeholder axes with grid lines but no labels. They are added without clearing, while
    /// PrepareXAxis and PrepareYAxis clear the collections first, so the real axes replace them.
    /// </summary>
    protected override void PrepareEmptyAxes()
    {
        var xAxis = new CategoryDateAxis(surface.Context)
        {
            DrawLabels = false,
            DrawMajorGridLines = true,
            DrawMinorGridLines = false,
            DrawMajorBands = false,
            DrawMinorTicks = false,
            DrawMajorTicks = false
        };

        var yAxis = new NumericAxis(surface.Context)
        {
            DrawLabels = false,
            DrawMajorGridLines = true,
            DrawMinorGridLines = false,
            DrawMajorBands = false,
            DrawMinorTicks = false,
            DrawMajorTicks = false
        };
        
        surface.XAxes.Add(xAxis);
        surface.YAxes.Add(yAxis);
    }

    protected override void PrepareXAxis(int numCandles)
    {
        // With 200 candles the window starts at 80..208, showing the last 120 candles plus 8 empty
        // slots on the right. The limit of -10..208 keeps panning within the data plus that
        // margin, and zooming in stops at 10 candles.
        var xAxis = new CategoryDateAxis(surface.Context)
        {
            GrowBy = new DoubleRange(0, 0.1),
            VisibleRange = new DoubleRange(numCandles - 120, numCandles + 8),
            VisibleRangeLimit = new DoubleRange(-10, numCandles + 8),
            MinimalZoomConstrain = new Java.Lang.Double(10),
            DrawMajorGridLines = true,
            DrawMinorGridLines = false,
            DrawMajorBands = false,
            DrawMinorTicks = false,
            DrawMajorTicks = false,
            TickLabelStyle = new FontStyle(12.ToDip(surface.Context), 4288720576),
            MajorGridLineStyle = new SolidPenStyle(4293060848, 1.ToDip(surface.Context))
        };

        // Reverts any zoom-out that triples the visible width in a single step.
        xAxis.SetVisibleRangeChangeListener(new VisibleChangeRangeListener());

        // Kept so that ShiftVisibleRange can move this axis later.
        this.xAxis = xAxis;
        surface.XAxes.Clear();
        surface.XAxes.Add(xAxis);
    }
    
    protected override void PrepareYAxis(int precision)
    {
        // AutoRange.Always refits the price axis to the visible candles whenever they change, and
        // GrowBy adds 10% of extra room at the top; labels use the given precision.
        var yAxis = new NumericAxis(surface.Context)
        {
            GrowBy = new DoubleRange(0, 0.1),
            AutoRange = AutoRange.Always,
            LabelProvider = new ChartNumericLabelProvider(precision),
            DrawMajorGridLines = true,
            DrawMinorGridLines = false,
            DrawMajorBands = false,
            DrawMinorTicks = false,
            DrawMajorTicks = false,
            TickLabelStyle = new FontStyle(11.ToDip(surface.Context), 4285628566),
            MajorGridLineStyle = new SolidPenStyle(4293060848, 1.ToDip(surface.Context))
        };
        
        surface.YAxes.Clear();
        surface.YAxes.Add(yAxis);
    }
    
    protected override void PrepareRenderableSeries(IList<CandlestickModel> candles)
    {
        // A new series is created for each candle set, so earlier candles are dropped along with
        // the old renderable series.
        dataSeries = new OhlcDataSeries<DateTime, double>();
        dataSeries.Append(candles);

        var renderableSeries = new FastCandlestickRenderableSeries
        {
            DataSeries = dataSeries,
            StrokeUpStyle = new SolidPenStyle(4282287220, 1.ToDip(surface.Context)),
            StrokeDownStyle = new SolidPenStyle(4291515971, 1.ToDip(surface.Context)),
            FillUpBrushStyle = new SolidBrushStyle(4282287220),
            FillDownBrushStyle = new SolidBrushStyle(4291515971)
        };

        surface.RenderableSeries.Clear();
        surface.RenderableSeries.Add(renderableSeries);
    }

    protected override void PrepareAnnotations(int precision)
    {
        // The marker starts at price 0 and is moved by UpdateAxisMarker. Its label is formatted
        // with a precision one higher than the axis labels, for example 5 against 4.
        axisMarker = new AxisMarkerAnnotation(surface.Context)
        {
            Y1Value = 0.0d,
            FormattedValueProvider = new ChartFormattedValueProvider(precision + 1)
        };

        axisMarker.SetBackgroundColor(4282287220.ToColor());

        surface.Annotations.Clear();
        surface.Annotations.Add(axisMarker);
    }

    protected override void PrepareModifiers()
    {
        // Modifiers are added only on the first call, so rebuilding the chart does not stack
        // duplicate zoom and cursor handlers.
        if (surface.ChartModifiers.IsEmpty)
        {
            // Panning and zooming are limited to the X direction and clipped at the data extents,
            // and both modifiers still receive touch events that another modifier has already
            // handled.
            var zoomPanModifier = new ZoomPanModifier
            {
                ClipModeX = SciChart.Charting.ClipMode.ClipAtExtents,
                Direction = SciChart.Charting.Direction2D.XDirection
            }.WithReceiveHandledEvents(true);

            var cursorModifier = new CursorModifier
            {
                MarkerPlacement = Placement.Top,
                TooltipPosition = TooltipPosition.TopRight,
                SourceMode = SourceMode.AllVisibleSeries,
                ShowTooltip = true,
                UseInterpolation = false
            }.WithReceiveHandledEvents(true);

            var modifierGroup = new ModifierGroup(zoomPanModifier, cursorModifier);
            surface.ChartModifiers.Add(modifierGroup);
        }
    }
    
    protected override void ShiftVisibleRange()
    {
        var visibleRange = xAxis.VisibleRange;
        var visibleRangeLimit = xAxis.VisibleRangeLimit;

        // The window slides only when its right edge lies past the last candle. With 201 candles
        // and a window of 80..208, the window moves to 81..209 and the limit's maximum moves to
        // 209, keeping the same gap on the right. A window scrolled back into the data stays where
        // it is.
        if (xAxis.VisibleRange.MaxAsDouble > dataSeries.Count)
        {
            xAxis.VisibleRange.SetMinMaxDouble(visibleRange.MinAsDouble + 1, visibleRange.MaxAsDouble + 1);
            visibleRangeLimit.SetMinMaxDouble(visibleRangeLimit.MinAsDouble, visibleRangeLimit.MaxAsDouble + 1);
        }
    }
    
    protected override void UpdateAxisMarker()
    {
        // The color change is queued on the main thread without waiting for it, while the marker's
        // price is set on the calling thread straight away.
        iMainThread.InvokeOnMainThreadAsync(SetAxisMarkerUpdatedColor);
            
        axisMarker.Y1Value = lastCandle.Close;
    }
    
    protected override void InsertLastCandle() => dataSeries.Append(lastCandle);

    protected override void UpdateLastCandle() => dataSeries.UpdateLast(lastCandle);

    protected override void InvokeOnCandlesReceivedWithUpdatesSuspended(IList<CandlestickModel> candles, ChartSettings settings)
    {
        // Changes made inside the suspension are drawn once, when it is disposed at the end of the
        // using block.
        using (surface.SuspendUpdates())
        {
            OnCandlesReceivedWithUpdatesSuspended(candles, settings);
        }
    }
    
    protected override void InvokeOnTickReceivedWithUpdatesSuspended(TickMessageModel tick)
    {
        using (surface.SuspendUpdates())
        {
            OnTickReceivedWithUpdatesSuspended(tick);
        }
    }

    protected override void InvokePrepareEmptyChartWithUpdatesSuspended()
    {
        using (surface.SuspendUpdates())
        {
            PrepareEmptyChartWithUpdatesSuspended();
        }
    }
    #endregion

    #region = = = = = = = = = = = = Private Methods = = = = = = = = = = = =

    private void SetAxisMarkerUpdatedColor()
    {
        axisMarker.SetBackgroundColor(4280428349.ToColor());
    }

    #endregion

    #region = = = = = = = = = = = = Variables = = = = = = = = = = = =

    private readonly IMainThread iMainThread;
    
    private SciChartSurface surface;

    private OhlcDataSeries<DateTime, double> dataSeries;

    private CategoryDateAxis xAxis;

    private AxisMarkerAnnotation axisMarker;
    
    #endregion
}
