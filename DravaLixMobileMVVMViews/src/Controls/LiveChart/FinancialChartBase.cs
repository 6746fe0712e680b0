/*
 * Holds the shared flow for a live candlestick chart whose drawing is left to subclasses.
 * OnCandlesReceived maps the DTOs to models and passes them to the abstract
 * InvokeOnCandlesReceivedWithUpdatesSuspended. The protected OnCandlesReceivedWithUpdatesSuspended
 * then records the last candle and the period and calls the Prepare hooks. OnTickReceived maps a
 * tick and passes it through InvokeOnTickReceivedWithUpdatesSuspended to
 * OnTickReceivedWithUpdatesSuspended, which either extends the current candle or starts a new one.
 * Ticks are ignored until candles have been loaded, and errors in either path are logged, not
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DravaLix.Mobile.Application.Abstractions;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Exceptions;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Mappers.Contracts;

using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Views.Controls.LiveChart
{
    public abstract class FinancialChartBase : IFinancialChartBase
    {
        #region Attributes

        protected const uint StrokeUpColor = 0xFF3E8474;
        protected const uint StrokeDownColor = 0xFFCB5643;
        protected const uint FillUpBrushColor = 0xFF3E8474;
        protected const uint FillDownBrushColor = 0xFFCB5643;
        protected const uint GridLineColor = 0xFFE2E8F0;
        protected const uint YAxisTextColor = 0xFF718096;
        protected const uint XAxisTextColor = 0xFFA0AEC0;
        protected const uint TickMarkerColor = 0xFF22273D;
        protected const uint TooltipBackgroundColor = 0x00FFFFFF;
        protected const double MinimumCandlesShown = 10.0;
        protected const double InitialCandlesShown = 120.0;
        protected const double RightCandlesMargin = 8.0;

        protected readonly ILogger iLogger;

        readonly ITickMessageMapper iTickMessageMapper;
        readonly ICandlestickMapper iCandlestickMapper;
        readonly ICandlePeriodAppService iCandlePeriodAppService;

        /// <summary>
        /// State shared by the candle and tick paths. lastCandle is the newest candle: first the
        /// final loaded model, then any candle built from ticks. periodType is the period string
        /// used to decide whether a tick still belongs to that candle.
        /// </summary>
        protected CandlestickModel lastCandle;
        protected String periodType;

        #endregion

        #region Constructor

        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException at
        /// construction.
        /// </summary>
        protected FinancialChartBase(
            ILogger<FinancialChartBase> iLogger,
            ITickMessageMapper iTickMessageMapper,
            ICandlestickMapper iCandlestickMapper,
            ICandlePeriodAppService iCandlePeriodAppService)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));

            this.iTickMessageMapper = iTickMessageMapper ?? throw new ArgumentNullException(nameof(iTickMessageMapper));
            this.iCandlestickMapper = iCandlestickMapper ?? throw new ArgumentNullException(nameof(iCandlestickMapper));
            this.iCandlePeriodAppService = iCandlePeriodAppService ?? throw new ArgumentNullException(nameof(iCandlePeriodAppService));
        }

        #endregion

        #region IFinancialChartBase

        public void OnCandlesReceived(IList<Candlestick> candles, ChartSettings settings)
        {
            try
            {
                // An empty list raises FinancialChartException, which the catch below logs, so the
                // chart is left as it was.
                if (candles.IsNullOrEmpty())
                {
                    throw new FinancialChartException("There are no candles");
                }

                var candlesCollection = candles
                    .Select(x => iCandlestickMapper.Convert(x))
                    .ToList<CandlestickModel>();

                InvokeOnCandlesReceivedWithUpdatesSuspended(candlesCollection, settings);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error inserting candle data into the chart");
            }
        }

        public void OnTickReceived(Application.Abstractions.Dtos.Messages.TickMessage tick)
        {
            // Without a loaded candle there is nothing to compare the tick against, so the tick is
            // dropped.
            if (lastCandle == null)
            {
                return;
            }

            try
            {
                InvokeOnTickReceivedWithUpdatesSuspended(iTickMessageMapper.Convert(tick));
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error updating chart candles with last tick");
            }
        }

        #endregion

        #region Abstract method

        protected void PrepareEmptyChart()
        {
            InvokePrepareEmptyChartWithUpdatesSuspended();
        }

        protected void PrepareEmptyChartWithUpdatesSuspended()
        {
            PrepareEmptyAxes();
        }

        protected abstract void PrepareEmptyAxes();

        /// <summary>
        /// Sets lastCandle and periodType first, because the tick path relies on them, then
        /// prepares the axes, series, modifiers and annotations. Last() needs a non-empty list,
        /// which OnCandlesReceived ensures.
        /// </summary>
        protected void OnCandlesReceivedWithUpdatesSuspended(IList<CandlestickModel> candles, ChartSettings settings)
        {
            lastCandle = candles.Last();
            periodType = settings.CandlePeriodType.ToValue();

            PrepareXAxis(candles.Count);
            PrepareYAxis(settings.Precision);
            PrepareRenderableSeries(candles);
            PrepareModifiers();
            PrepareAnnotations(settings.Precision);
        }

        protected void OnTickReceivedWithUpdatesSuspended(TickMessageModel tickMessage)
        {
            // The same-period check decides between updating and appending. Example: a last candle
            // with High 10 and Low 8 that receives a tick at 11 in the same period ends with Close
            // 11, High 11 and Low 8.
            if (iCandlePeriodAppService.DataIsFromSameCandle(periodType, lastCandle.DateTime, tickMessage.DateTime))
            {
                lastCandle.Close = tickMessage.Last;
                lastCandle.High = Math.Max(lastCandle.High, tickMessage.Last);
                lastCandle.Low = Math.Min(lastCandle.Low, tickMessage.Last);
                UpdateLastCandle();
            }
            else
            {
                // A tick from a new period becomes a new candle through the tick mapper; the
                // candle is inserted and then the visible range is shifted.
                lastCandle = iTickMessageMapper.Convert(tickMessage);
                InsertLastCandle();
                ShiftVisibleRange();
            }

            // The axis marker is refreshed on both branches.
            UpdateAxisMarker();
        }

        protected abstract void PrepareXAxis(int numCandles);
        protected abstract void PrepareYAxis(int precision);
        protected abstract void PrepareModifiers();
        protected abstract void PrepareAnnotations(int precision);
        protected abstract void PrepareRenderableSeries(IList<CandlestickModel> candles);
        /// <summary>
        /// Builds a format with one zero per decimal place. Precision 2 gives "0.00"; precision 0
        /// or a negative value gives "0.".
        /// </summary>
        protected string GetFormatString(int precision)
        {
            String formatString = "0.";
            for (int i=0; i<precision; i++)
            {
                formatString += "0";
            }

            return formatString;
        }

        protected abstract void InsertLastCandle();
        protected abstract void UpdateLastCandle();
        protected abstract void ShiftVisibleRange();
        protected abstract void UpdateAxisMarker();

        protected abstract bool HasSurface();
        protected abstract void InvokeOnCandlesReceivedWithUpdatesSuspended(IList<CandlestickModel> candles, ChartSettings settings);
        protected abstract void InvokeOnTickReceivedWithUpdatesSuspended(TickMessageModel tickMessage);
        protected abstract void InvokePrepareEmptyChartWithUpdatesSuspended();

        #endregion
    }
}
