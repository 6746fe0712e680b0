/*
 * Draws a bindable chart of strategy history. Each StrategyPerformanceStats item becomes one bar
 * for its Pips value and one point on a line for its GrowthPercentage. Setting Historical is the
 * only trigger: its change callback calls UpdatePlot, which builds a fresh PlotModel and assigns
 * it to the plot element from the XAML. That model has a hidden axis pair for the bars and a
 * visible linear axis pair for the growth line. The color properties are read only while the model
 * is built, so they must be set before Historical to take effect.
 */
using System.Collections.Generic;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static OxyPlot.Xamarin.Forms.ExtensionMethods;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StrategyHisotricalChartControl : ContentView
    {
        /// <summary>
        /// The change callback rebuilds the whole chart when a new collection is assigned. Adding
        /// or removing items inside the same collection instance does not fire it.
        /// </summary>
        public static readonly BindableProperty HistoricalProperty = BindableProperty.Create(
            propertyName: "Historical",
            returnType: typeof(IEnumerable<StrategyPerformanceStats>),
            declaringType: typeof(StrategyHisotricalChartControl),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: OnHistoricalPropertyChanged);

        public IEnumerable<StrategyPerformanceStats> Historical
        {
            get => (IEnumerable<StrategyPerformanceStats>)GetValue(HistoricalProperty);
            set => SetValue(HistoricalProperty, value);
        }

        /// <summary>
        /// None of the color properties has a change callback, so changing one after the chart is
        /// drawn shows nothing until Historical is set again.
        /// </summary>
        public static readonly BindableProperty BarPositiveColorProperty = BindableProperty.Create(
            propertyName: "BarPositiveColor",
            returnType: typeof(Color),
            declaringType: typeof(StrategyHisotricalChartControl),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: null);

        public Color BarPositiveColor
        {
            get => (Color)GetValue(BarPositiveColorProperty);
            set => SetValue(BarPositiveColorProperty, value);
        }

        public static readonly BindableProperty BarNegativeColorProperty = BindableProperty.Create(
            propertyName: "BarNegativeColor",
            returnType: typeof(Color),
            declaringType: typeof(StrategyHisotricalChartControl),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: null);

        public Color BarNegativeColor
        {
            get => (Color)GetValue(BarNegativeColorProperty);
            set => SetValue(BarNegativeColorProperty, value);
        }

        public static readonly BindableProperty GrowthPercentageColorProperty = BindableProperty.Create(
            propertyName: "GrowthPercentageColor",
            returnType: typeof(Color),
            declaringType: typeof(StrategyHisotricalChartControl),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: null);

        public Color GrowthPercentageColor
        {
            get => (Color)GetValue(GrowthPercentageColorProperty);
            set => SetValue(GrowthPercentageColorProperty, value);
        }

        public static readonly BindableProperty AxisTextColorProperty = BindableProperty.Create(
            propertyName: "AxisTextColor",
            returnType: typeof(Color),
            declaringType: typeof(StrategyHisotricalChartControl),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: null);

        public Color AxisTextColor
        {
            get => (Color)GetValue(AxisTextColorProperty);
            set => SetValue(AxisTextColorProperty, value);
        }

        public static readonly BindableProperty AxisLineColorProperty = BindableProperty.Create(
            propertyName: "AxisLineColor",
            returnType: typeof(Color),
            declaringType: typeof(StrategyHisotricalChartControl),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: null);

        public Color AxisLineColor
        {
            get => (Color)GetValue(AxisLineColorProperty);
            set => SetValue(AxisLineColorProperty, value);
        }

        public StrategyHisotricalChartControl()
        {
            // InitializeComponent creates the plot element that UpdatePlot later fills with a
            // model.
            InitializeComponent();
        }

        /// <summary>
        /// Static callback shared by every instance; bindable is the control whose Historical value
        /// changed.
        /// </summary>
        private static void OnHistoricalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((StrategyHisotricalChartControl)bindable).UpdatePlot();
        }

        private void UpdatePlot()
        {
            // When this guard returns, the previously assigned model and the current IsVisible
            // value stay as they were.
            if (Historical.IsNullOrEmpty())
            {
                return;
            }

            PlotModel plotModel = new PlotModel()
            {
                PlotAreaBorderColor = OxyColors.Transparent,
                IsLegendVisible = false
            };

            CategoryAxis xAxis = CreateXAxis();
            LinearAxis yAxis = CreateYAxis();
            // The bar series finds its value axis through the "YAxis" key, so the key strings on
            // axis and series must match.
            var serieBar = PopulateBarSerie(yAxis);

            plotModel.Axes.Add(xAxis);
            plotModel.Axes.Add(yAxis);
            plotModel.Series.Add(serieBar);

            // The growth line gets its own visible axis pair, so its percentage scale is
            // independent of the pip scale of the bars. Both pairs share the bottom and left
            // positions.
            var growthYAxis = CreateYAxisForGrowth();
            LinearAxis growthXAxis = CreateXAxisForGrowth();

            var serieGrowth = PopulateGrowthSerie(growthYAxis, growthXAxis);
            plotModel.Axes.Add(growthXAxis);
            plotModel.Axes.Add(growthYAxis);
            plotModel.Series.Add(serieGrowth);

            // Assigning a new model replaces the earlier one outright instead of updating its
            // series in place.
            plot.Model = plotModel;

            // Visibility is only ever switched on here; this method never sets it back to false.
            if (Historical.Any())
            {
                IsVisible = true;
            }
        }

        private LinearAxis CreateYAxis()
        {
            LinearAxis yAxis = new LinearAxis();
            yAxis.Key = "YAxis";
            yAxis.Position = AxisPosition.Left;
            yAxis.IsAxisVisible = false;
            return yAxis;
        }

        private CategoryAxis CreateXAxis()
        {
            CategoryAxis xAxis = new CategoryAxis();
            xAxis.Key = "xAxis";
            xAxis.Position = AxisPosition.Bottom;
            xAxis.IsZoomEnabled = false;
            xAxis.IsPanEnabled = false;
            xAxis.IsAxisVisible = false;
            return xAxis;
        }

        private BarSeries PopulateBarSerie(LinearAxis yAxis)
        {
            BarSeries series = new BarSeries();
            // NegativeFillColor is used for bars whose Pips value is below zero, so losing periods
            // are drawn in BarNegativeColor and the rest in BarPositiveColor.
            series.FillColor = BarPositiveColor.ToOxyColor();
            series.BarWidth = 10;
            series.NegativeFillColor = BarNegativeColor.ToOxyColor();
            series.YAxisKey = yAxis.Key
            ;

            series.StrokeThickness = 1;
            series.StrokeColor = OxyColors.Transparent;

            // A category index of -1 makes OxyPlot place each bar by its position in the list,
            // keeping bars in the same order as Historical.
            series.ItemsSource = Historical.Select(x => {
                return new BarItem(x.Pips, -1);
            }).ToList();

            return series;
        }

        private LineSeries PopulateGrowthSerie(LinearAxis yGrowthAxis, LinearAxis xGrowthAxis)
        {
            LineSeries serie = new LineSeries() { Color = GrowthPercentageColor.ToOxyColor() };
            serie.XAxisKey = xGrowthAxis.Key;
            serie.YAxisKey = yGrowthAxis.Key;

            // The x value is the item's index, which keeps the line aligned with the bar order.
            // For example, growth values 1.5, 2.0 and -0.5 give the points (0,1.5), (1,2.0) and
            // (2,-0.5).
            for (int i = 0; i < Historical.Count(); i++)
            {
                serie.Points.Add(new DataPoint(i, Historical.ElementAt(i).GrowthPercentage));
            }

            return serie;
        }

        private LinearAxis CreateXAxisForGrowth()
        {
            var xAxis = new LinearAxis();
            // The line series refers to this key through XAxisKey, and "growYAxis" below through
            // YAxisKey.
            xAxis.Key = "growXAxis";
            xAxis.AxislineStyle = LineStyle.Solid;
            xAxis.Position = AxisPosition.Bottom;
            xAxis.TextColor = AxisTextColor.ToOxyColor();
            xAxis.AxislineColor = AxisLineColor.ToOxyColor();
            xAxis.MajorGridlineColor = AxisLineColor.ToOxyColor();
            xAxis.TicklineColor = AxisLineColor.ToOxyColor();
            // Minor ticks are made transparent, while the axis line and major ticks take
            // AxisLineColor.
            xAxis.MinorTicklineColor = OxyColors.Transparent;

            return xAxis;
        }

        private LinearAxis CreateYAxisForGrowth()
        {
            var yAxis = new LinearAxis();
            yAxis.Key = "growYAxis";

            yAxis.Position = AxisPosition.Left;
            yAxis.TextColor = AxisTextColor.ToOxyColor();
            yAxis.AxislineColor = AxisLineColor.ToOxyColor();
            yAxis.TicklineColor = AxisLineColor.ToOxyColor();
            // A minor tick size of zero hides minor ticks on the growth scale. The solid major
            // gridline style draws horizontal lines at each labelled growth value.
            yAxis.MinorTickSize = 0;
            yAxis.MajorGridlineStyle = LineStyle.Solid;

            return yAxis;
        }
    }
}
