/*
 * Draws an OxyPlot chart of the History entries that fall within two years of the latest entry's
 * date. Each new History value calls UpdatePlot, which rebuilds three series (an actual line,
 * deviation bars and a consensus line), each on its own vertical axis, and replaces every axis and
 * series on the one PlotModel made in the constructor. The built series stay in fields so that the
 * deviationSwitch and consensusSwitch handlers can add or remove them later, and the tracker
 * handler can map a hit back to its entry. A hit fills TrackerData and shows the tracker view, and
 * tapping that view hides it.
 */
namespace DravaLix.Mobile.MVVM.Views.Controls
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.MVVM.Resources.Localization;
    using OxyPlot;
    using OxyPlot.Axes;
    using OxyPlot.Series;
    using OxyPlot.Xamarin.Forms;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using static OxyPlot.Axes.Axis;

    public partial class CalendarHistoricalChartDataControl : ContentView
    {
        #region Bindable Properties

        /// <summary>
        /// This is the only property with a change callback, so only a new History value rebuilds
        /// the chart.
        /// </summary>
        public static readonly BindableProperty HistoryProperty =
            BindableProperty.Create(nameof(History), typeof(IEnumerable<History>), typeof(CalendarHistoricalChartDataControl), null,
                BindingMode.OneWay, null, OnHistoricalPropertyChanged);

        /// <summary>
        /// This is filled by Model_TrackerChanged from the entry under the tracker, not by the
        /// chart build.
        /// </summary>
        public static readonly BindableProperty TrackerDataProperty =
            BindableProperty.Create(nameof(TrackerData), typeof(HistoryTrackData), typeof(CalendarHistoricalChartDataControl), null,
                BindingMode.OneWay);

        /// <summary>
        /// The three colors are read only inside UpdatePlot, so changing one restyles the chart
        /// only when History next changes.
        /// </summary>
        public static readonly BindableProperty ActualSerieColorProperty =
            BindableProperty.Create(nameof(ActualSerieColor), typeof(Color), typeof(CalendarHistoricalChartDataControl), null,
                BindingMode.OneWay);

        public static readonly BindableProperty HorizontalAxisColorProperty =
            BindableProperty.Create(nameof(HorizontalAxisColor), typeof(Color), typeof(CalendarHistoricalChartDataControl), null,
                BindingMode.OneWay);

        public static readonly BindableProperty VerticalAxisColorProperty =
            BindableProperty.Create(nameof(VerticalAxisColor), typeof(Color), typeof(CalendarHistoricalChartDataControl), null,
                BindingMode.OneWay);

        #endregion

        #region Properties

        public IEnumerable<History> History
        {
            get { return (IEnumerable<History>)GetValue(HistoryProperty); }
            set { SetValue(HistoryProperty, value); }
        }

        public HistoryTrackData TrackerData
        {
            get { return (HistoryTrackData)GetValue(TrackerDataProperty); }
            set { SetValue(TrackerDataProperty, value); }
        }

        public Color ActualSerieColor
        {
            get { return (Color)GetValue(ActualSerieColorProperty); }
            set { SetValue(ActualSerieColorProperty, value); }
        }

        public Color HorizontalAxisColor
        {
            get { return (Color)GetValue(HorizontalAxisColorProperty); }
            set { SetValue(HorizontalAxisColorProperty, value); }
        }

        public Color VerticalAxisColor
        {
            get { return (Color)GetValue(VerticalAxisColorProperty); }
            set { SetValue(VerticalAxisColorProperty, value); }
        }

        PlotModel model;
        LineSeries actualSerie;
        BarSeries deviationSerie;
        LineSeries consensusSerie;
        LinearAxis actualYAxis;
        LinearAxis deviationYAxis;
        LinearAxis consensusYAxis;
        /// <summary>
        /// This holds a deferred Where query over History, so every enumeration (the three Create
        /// methods and ElementAt in the tracker) runs the filter again in the same order.
        /// </summary>
        IEnumerable<History> lastTwoYearsHistory;

        #endregion

        #region Constructor

        public CalendarHistoricalChartDataControl()
        {
            InitializeComponent();

            model = new PlotModel
            {
                PlotAreaBorderColor = OxyColors.Transparent,
                TitleToolTip = "tooltip",
                IsLegendVisible = true
            };

            historicalPlot.Model = model;
            // This handler is attached once here and covers every later rebuild, because the model
            // object is never replaced.
            model.TrackerChanged += Model_TrackerChanged;
        }

        #endregion

        #region Event

        private static void OnHistoricalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CalendarHistoricalChartDataControl thisControl = (CalendarHistoricalChartDataControl)bindable;
            thisControl.UpdatePlot();
        }

        private void UpdatePlot()
        {
            // When this check holds, nothing is rebuilt, and the axes and series from the previous
            // History stay on screen.
            if (History.IsNullOrEmpty())
                return;

            // The window is open at the start and closed at the end. If the latest entry falls on
            // some day, an entry on that same day two years earlier is dropped and one a day later
            // is kept.
            DateTime maxDate = History.Select(c => c.DateUtc).Max();

            lastTwoYearsHistory = History
                .Where(c => c.DateUtc > maxDate.AddYears(-2) && c.DateUtc <= maxDate);

            actualSerie = CreateActualSerie();

            // The range is pinned to the series' own lowest and highest values, with no padding
            // added.
            actualYAxis = new LinearAxis
            {
                Key = "actualYAxis",
                Position = AxisPosition.Right,
                IsAxisVisible = true,
                Maximum = actualSerie.Points.Max(x => x.Y),
                Minimum = actualSerie.Points.Min(x => x.Y),
                MajorGridlineColor = Color.FromHex("#A8B8CA").ToOxyColor(),
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineThickness = 1,
                TextColor = VerticalAxisColor.ToOxyColor(),
                TickStyle = TickStyle.None
            };

            // The actual and consensus lines share this axis through its key, and its labels show
            // only the year.
            DateTimeAxis datetimeAxis = new DateTimeAxis()
            {
                TextColor = HorizontalAxisColor.ToOxyColor(),
                Position = AxisPosition.Bottom,
                StringFormat = "yyyy",
                TicklineColor = HorizontalAxisColor.ToOxyColor(),
                Key = "datetimeAxis",
            };

            actualSerie.YAxisKey = actualYAxis.Key;
            actualSerie.XAxisKey = datetimeAxis.Key;

            deviationSerie = CreateDeviationSerie();

            // No X key is set for the bars, and xAxis is the only category axis in the model.
            deviationYAxis = new LinearAxis
            {
                Key = "deviationYAxis",
                Position = AxisPosition.Left,
                IsAxisVisible = false,
                Maximum = deviationSerie.Items.Max(x => x.Value),
                Minimum = deviationSerie.Items.Min(x => x.Value),
            };

            deviationSerie.YAxisKey = deviationYAxis.Key;

            consensusSerie = CreateConsensusSerie();

            consensusYAxis = new LinearAxis
            {
                Key = "consensusYAxis",
                Position = AxisPosition.Left,
                IsAxisVisible = false,
                Maximum = consensusSerie.Points.Max(x => x.Y),
                Minimum = consensusSerie.Points.Min(x => x.Y)
            };

            consensusSerie.YAxisKey = consensusYAxis.Key;
            consensusSerie.XAxisKey = datetimeAxis.Key;

            // This is hidden, with zoom and pan turned off, so the bars get a fixed horizontal
            // axis while the date axis shows the labels.
            CategoryAxis xAxis = new CategoryAxis
            {
                Key = "xAxis",
                Position = AxisPosition.Bottom,
                IsZoomEnabled = false,
                IsPanEnabled = false,
                IsAxisVisible = false
            };

            // The new axes reuse the same keys, so the old axes and series must be cleared first
            // to avoid duplicate keys and stale series.
            model.Axes.Clear();
            model.Series.Clear();
            model.Axes.Add(xAxis);
            model.Axes.Add(datetimeAxis);
            model.Axes.Add(actualYAxis);
            model.Axes.Add(deviationYAxis);
            model.Axes.Add(consensusYAxis);
            // The actual series is always added here. Deviation and consensus are added or removed
            // by their switches, and re-added here when their switch is on.
            model.Series.Add(actualSerie);
            // Insert at 0 puts the optional series before the actual line, so they are drawn
            // beneath it. When both are on, the order is consensus, deviation, actual.
            if (deviationSwitch.IsToggled)
                model.Series.Insert(0, deviationSerie);
            if (consensusSwitch.IsToggled)
                model.Series.Insert(0, consensusSerie);

            // Passing true makes OxyPlot re-read the series data, not just redraw.
            model.InvalidatePlot(true);
        }

        #endregion

        #region Chart Series Data 

        private LineSeries CreateActualSerie()
        {
            LineSeries actualSerie = new LineSeries()
            {
                Color = ActualSerieColor.ToOxyColor()
            };

            foreach (var item in lastTwoYearsHistory)
            {
                // A missing value becomes NaN rather than 0, so the line breaks there instead of
                // dropping to zero.
                double y = item.Actual.HasValue ? (double)item.Actual.Value : double.NaN;

                actualSerie.Points.Add(new DataPoint(DateTimeAxis.ToDouble(item.DateUtc), y));
            }

            return actualSerie;
        }

        private BarSeries CreateDeviationSerie()
        {
            BarSeries deviationSerie = new BarSeries
            {
                FillColor = Color.FromHex("#ECAB5F").ToOxyColor(),
                StrokeColor = OxyColors.Transparent,
                StrokeThickness = 0
            };

            // The switch is only ever enabled here, never disabled, so it stays usable after a
            // later History that has no deviation values.
            if (lastTwoYearsHistory.Count(c => c.RatioDeviation.HasValue) > 0)
            {
                deviationSwitch.IsEnabled = true;
            }

            foreach (decimal? item in lastTwoYearsHistory.Select(c => c.RatioDeviation))
            {
                // A missing deviation becomes a 0 bar, which keeps one bar per entry. The category
                // index of -1 lets each bar take its position in Items.
                deviationSerie.Items.Add(new BarItem(item.HasValue ? (double)item.Value : 0, -1));
            }

            return deviationSerie;
        }

        private LineSeries CreateConsensusSerie()
        {
            LineSeries consensusSerie = new LineSeries
            {
                Color = Color.FromHex("#D25746").ToOxyColor()
            };

            if (lastTwoYearsHistory.Count(c => c.Consensus.HasValue) > 0)
            {
                consensusSwitch.IsEnabled = true;
            }

            foreach (var item in lastTwoYearsHistory)
            {
                double y = item.Consensus.HasValue ? (double)item.Consensus.Value : double.NaN;

                consensusSerie.Points.Add(new DataPoint(DateTimeAxis.ToDouble(item.DateUtc), y));
            }

            return consensusSerie;
        }

        /// <summary>
        /// These switch handlers change only the current model. UpdatePlot reads IsToggled again on
        /// each rebuild, so the series shown stay in step with the switches.
        /// </summary>
        private void DeviationSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            if (e.Value)
            {
                model.Series.Insert(0, deviationSerie);
            } 
            else
            {
                model.Series.Remove(deviationSerie);
            }

            model.InvalidatePlot(true);
        }

        private void ConsensusSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            if (e.Value)
            {
                model.Series.Insert(0, consensusSerie);
            }
            else
            {
                model.Series.Remove(consensusSerie);
            }

            model.InvalidatePlot(true);
        }

        #endregion

        #region Tracker

        /// <summary>
        /// A missing hit result is ignored, so a tracker event that finds no point leaves
        /// TrackerData and the tracker view as they were.
        /// </summary>
        private void Model_TrackerChanged(object sender, TrackerEventArgs e)
        {
            if (e == null || e.HitResult == null)
                return;

            // The hit index is used as a position in the filtered entries. This matches the line
            // series, which add one point per entry in the same order. A fractional index is
            // truncated, so 3.6 selects the fourth entry.
            History history = lastTwoYearsHistory.ElementAt((int)e.HitResult.Index);

            // The tracker view stays visible until Tracker_Tapped hides it, and new hits only
            // replace its data.
            tracker.IsVisible = true;

            TrackerData = new HistoryTrackData
            {
                DateUtc = history.DateUtc,
                Actual = history.Actual,
                Consensus = history.Consensus,
                Deviation = history.RatioDeviation,
                IsBetterThanExpected = history.IsBetterThanExpected
            };
        }

        /// <summary>
        /// Only visibility is reset here, and TrackerData keeps the last hit's values.
        /// </summary>
        private void Tracker_Tapped(object sender, EventArgs e)
        {
            tracker.IsVisible = false;
        }

        #endregion
    }
}
