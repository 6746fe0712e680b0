/*
 * Shows a compact summary of a list of candlesticks. Setting Candles fills the labels with the
 * first candle's weekday, five times spaced 15 minutes apart ending at the last candle, and the
 * lowest and highest close values. The control hides itself when the list is null or empty. XAML
 * load errors are logged rather than thrown.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Views.Controls.CustomOxyPlot;
using Microsoft.Extensions.Logging;

using DravaLix.Framework.Abstractions.Services;

using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class LiveChartMinimized : ContentView
    {
        #region BindableProperties

        /// <summary>
        /// Replacing Candles, even with null, runs UpdateMinutesList. Changing items inside the
        /// same list does not trigger a refresh.
        /// </summary>
        public static readonly BindableProperty CandlesProperty =
            BindableProperty.Create(
                propertyName: nameof(Candles),
                returnType: typeof(List<Candlestick>),
                declaringType: typeof(LiveChartMinimized),
                defaultValue: null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: OnHistoricalPropertyChanged);

        public List<Candlestick> Candles
        {
            get => (List<Candlestick>)GetValue(CandlesProperty);
            set => SetValue(CandlesProperty, value);
        }

        public static readonly BindableProperty TickProperty =
            BindableProperty.Create(
                propertyName: nameof(Tick),
                returnType: typeof(double),
                declaringType: typeof(LiveChartMinimized),
                defaultValue: null,
                defaultBindingMode: BindingMode.OneWay);

        public double Tick
        {
            get => (double)GetValue(TickProperty);
            set => SetValue(TickProperty, value);
        }

        #endregion

        /// <summary>
        /// The parameterless constructor gets its logger from ServiceLocator.
        /// </summary>
        public LiveChartMinimized() : this(ServiceLocator.Resolve<ILogger<LiveChartMinimized>>())
        {
        }

        public LiveChartMinimized(ILogger<LiveChartMinimized> iLogger)
        {
            if (iLogger == null)
                throw new ArgumentNullException(nameof(iLogger));

            // If InitializeComponent fails, the exception is logged and not rethrown, so
            // construction still completes.
            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, exception.Message);
            }
        }

        #region BindablePropertiesChangedEvents

        static void OnHistoricalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((LiveChartMinimized)bindable).UpdateMinutesList();
        }

        #endregion

        #region Methods 
        private void UpdateMinutesList()
        {
            // Returning here also prevents Last, Min and Max from throwing on an empty sequence.
            if (Candles == null || !Candles.Any())
            {
                this.IsVisible = false;
                return;
            }

            // The list is assumed to run from oldest to newest. If the last candle is at 14:20
            // local time, the labels read 13:20, 13:35, 13:50, 14:05 and 14:20.
            DateTime lastDate = Candles.Last().DateTime.ToLocalTime();
            initialTimeLabel.Text = Candles.First().DateTime.ToLocalTime().ToString("ddd");
            firstPeriodLabel.Text = lastDate.AddMinutes(-60).ToString("HH:mm");
            secondPeriodLabel.Text = lastDate.AddMinutes(-45).ToString("HH:mm");
            thirdPeriodLabel.Text = lastDate.AddMinutes(-30).ToString("HH:mm");
            fourthPeriodLabel.Text = lastDate.AddMinutes(-15).ToString("HH:mm");
            endTimeLabel.Text = lastDate.ToString("HH:mm");

            // The query is deferred, so Min and Max each enumerate Candles. Both values are
            // formatted with the current culture.
            var candleValues = Candles.Select(candle => candle.Close);
            minimumValue.Text = candleValues.Min().ToString();
            maximumValue.Text = candleValues.Max().ToString();

            // The control is shown only after every label has been filled.
            IsVisible = true;
        }
        #endregion
    }
}
