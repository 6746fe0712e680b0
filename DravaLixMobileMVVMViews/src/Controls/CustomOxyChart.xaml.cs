/*
 * Draws a borderless, legend-free OxyPlot chart: a smoothed filled area built from a bound list of
 * points, and a dashed horizontal line at a bound constant value. Changes to the data list or to
 * the constant raise property callbacks that call UpdatePlot. UpdatePlot skips empty data;
 * otherwise InitializePlot builds two hidden, fixed axes, attaches both series to them by axis
 * key, and replaces the model of the plot element created by InitializeComponent. The colors are
 * read only while the model is being built.
 */
using Microsoft.Extensions.Logging;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Framework.Abstractions.Services;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomOxyChart : ContentView
    {
        /**********************************************/
        /** Class variables and objects declarations **/
        /**********************************************/
        #region Class variables and objects declarations

        private readonly ILogger<CustomOxyChart> iLogger; // Logger for the debug and error messages

        #endregion

        /*****************/
        /** Constructor **/
        /*****************/
        #region Constructor

        public CustomOxyChart() : this(ServiceLocator.Resolve<ILogger<CustomOxyChart>>()) { }

        /// <summary>
        /// Both constructors end here; the parameterless one resolves the logger through
        /// ServiceLocator so XAML can create the control with no arguments.
        /// </summary>
        public CustomOxyChart(ILogger<CustomOxyChart> iLogger)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            // An exception from InitializeComponent is logged and not rethrown, so creating the
            // control does not fail because of its markup.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
            }
        }
        #endregion


        /************************/
        /** Events methods      */
        /************************/
        #region Events methods

        /*****************/
        /** Xamarin.Forms events. */
        /*****************/
        #region Xamarin.Forms events.
        private static void OnAreaPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((CustomOxyChart)bindable)
                .UpdatePlot();
        }

        /// <summary>
        /// A new constant moves the dashed line and can widen the Y range, so the whole model is
        /// rebuilt, just as it is for new area data.
        /// </summary>
        private static void OnConstantDataChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((CustomOxyChart)bindable)
                .UpdatePlot();
        }

        #endregion
        #endregion
        /************************/
        /** End events methods */
        /************************/


        /************************/
        /** Private methods */
        /************************/
        #region Private methods

        private void UpdatePlot()
        {
            // Min and Max in CreateYAxis throw on an empty sequence, so a null or empty list
            // leaves the current model in place and draws nothing new.
            if (AreaSerieData is null || !AreaSerieData.Any())
            {
                return;
            }
            //Create the Plot
            InitializePlot(AreaSerieData, ConstantData);
        }

        /// <summary>
        /// Each call builds a new PlotModel, so colors and data are read fresh every time and no
        /// series or axis state carries over between updates.
        /// </summary>
        private void InitializePlot(List<DataPoint> areaSerie, double constantData)
        {
            var model = new PlotModel
            {
                PlotAreaBorderColor = OxyColors.Transparent,
                IsLegendVisible = false,
            };

            // The axes are built from the same list as the series, so the visible range matches
            // the data being drawn.
            LinearAxis xAxis = CreateXAxis(areaSerie);
            LinearAxis yAxis = CreateYAxis(areaSerie);
            model.Axes.Add(xAxis);
            model.Axes.Add(yAxis);

            AreaSeries areaSeries = CreateAreaSerie(areaSerie, xAxis, yAxis);

            // The dashed line gets one point per area point, at x = 0 to count - 1, whatever X
            // values the area points carry.
            LineSeries constantSerie = CreateConstantSerie(constantData, areaSerie.Count, xAxis, yAxis);

            model.Series.Add(areaSeries);
            model.Series.Add(constantSerie);

            plot.Model = model;
        }

        /// <summary>
        /// With count 5 and constantData 3.5, the points are (0,3.5), (1,3.5), (2,3.5), (3,3.5) and
        /// (4,3.5), a flat dashed line.
        /// </summary>
        private LineSeries CreateConstantSerie(double constantData, int count, LinearAxis xAxis, LinearAxis yAxis)
        {
            var constantSerie = new LineSeries
            {
                LineStyle = OxyPlot.LineStyle.Dash,
                Color = ConstantSerieColor.ToOxyColor(),
                LineLegendPosition = LineLegendPosition.None,
                XAxisKey = xAxis.Key,
                YAxisKey = yAxis.Key,
                RenderInLegend = false,
                TextColor = ConstantSerieColor.ToOxyColor(),
                FontWeight = 700,
                FontSize = 18
            };
            // With count 0 the series has no points, but UpdatePlot never passes an empty list.
            for (int i = 0; i < count; i++)
            {
                constantSerie.Points.Add(new DataPoint(i, constantData));
            }
            return constantSerie;
        }

        /// <summary>
        /// The XAxisKey and YAxisKey values must match the Key values given in CreateXAxis and
        /// CreateYAxis, or OxyPlot cannot tie this series to those axes.
        /// </summary>
        private AreaSeries CreateAreaSerie(List<DataPoint> areaSerie, LinearAxis xAxis, LinearAxis yAxis)
        {
            AreaSeries areaSeries = new AreaSeries
            {
                Color = AreaSerieColor.ToOxyColor(),
                Fill = AreaBackgroundColor.ToOxyColor(),
                XAxisKey = xAxis.Key,
                YAxisKey = yAxis.Key,
                RenderInLegend = false,
                InterpolationAlgorithm = InterpolationAlgorithms.CanonicalSpline
            };
            // The points are copied into the series' own Points list; changing the bound list
            // later does not alter the plotted series until the model is rebuilt.
            foreach (DataPoint point in areaSerie)
            {
                areaSeries.Points.Add(new DataPoint(point.X, point.Y));
            }

            return areaSeries;
        }

        /// <summary>
        /// The range covers the data and the constant together. With Y values from 2 to 8 and
        /// ConstantData 10, the axis runs from 2 to 10, so the dashed line lies on the top edge
        /// instead of off the chart.
        /// </summary>
        private LinearAxis CreateYAxis(List<DataPoint> areaSerie)
        {
            double min = areaSerie.Select(point => point.Y).Min();
            double max = areaSerie.Select(point => point.Y).Max();
            // Zoom and pan are turned off, so the fixed Minimum and Maximum stay in place when the
            // user touches the chart.
            return new LinearAxis
            {
                Key = "yAxis",
                Position = AxisPosition.Right,
                IsAxisVisible = false,
                AxislineColor = OxyColors.Transparent,
                TicklineColor = OxyColors.Transparent,
                Maximum = Math.Max(max, ConstantData),
                Minimum = Math.Min(min, ConstantData),
                IsZoomEnabled = false,
                IsPanEnabled = false
            };
        }

        /// <summary>
        /// X runs from 0 to the point count. With 5 points the axis spans 0 to 5, while the dashed
        /// line ends at x = 4.
        /// </summary>
        private LinearAxis CreateXAxis(List<DataPoint> areaSerie)
        {
            return new LinearAxis
            {
                Key = "xAxis",
                Position = AxisPosition.Bottom,
                AxislineColor = OxyColors.Transparent,
                TicklineColor = OxyColors.Transparent,
                Minimum = 0,
                Maximum = areaSerie.Count,
                IsZoomEnabled = false,
                IsPanEnabled = false,
                IsAxisVisible = false,
                TickStyle = TickStyle.None
            };
        }

        #endregion

        /************************/
        /** End private methods */
        /************************/


        /***************************/
        /** Bindable Properties    */
        /***************************/
        #region Bindable Properties

        public static readonly BindableProperty AreaSerieDataProperty =
                BindableProperty.Create(
                    nameof(AreaSerieData),
                    typeof(List<DataPoint>),
                    typeof(CustomOxyChart),
                    null,
                    BindingMode.OneWay,
                    propertyChanged: OnAreaPropertyChanged);

        public List<DataPoint> AreaSerieData
        {
            get { return (List<DataPoint>)GetValue(AreaSerieDataProperty); }
            set { SetValue(AreaSerieDataProperty, value); }
        }
        /// <summary>
        /// Bound one way from the view model; any change rebuilds the chart through
        /// OnConstantDataChanged.
        /// </summary>
        public static readonly BindableProperty ConstantDataProperty =
                BindableProperty.Create(
                    nameof(ConstantData),
                    typeof(double),
                    typeof(CustomOxyChart),
                    null,
                    BindingMode.OneWay,
                    propertyChanged: OnConstantDataChanged);

        public double ConstantData
        {
            get { return (double)GetValue(ConstantDataProperty); }
            set { SetValue(ConstantDataProperty, value); }
        }

        /// <summary>
        /// This property has no change callback, so setting it alone does not redraw the chart; the
        /// new color appears on the next rebuild triggered by the data or the constant.
        /// </summary>
        public static readonly BindableProperty ConstantSerieColorProperty =
                BindableProperty.Create(
                    nameof(ConstantSerieColor),
                    typeof(Color),
                    typeof(CustomOxyChart));

        /// <summary>
        /// Used for both the line color and the text color of the dashed series.
        /// </summary>
        public Color ConstantSerieColor
        {
            get { return (Color)GetValue(ConstantSerieColorProperty); }
            set { SetValue(ConstantSerieColorProperty, value); }
        }

        public static readonly BindableProperty AreaSerieColorProperty =
                BindableProperty.Create(
                    nameof(AreaSerieColor),
                    typeof(Color),
                    typeof(CustomOxyChart));

        /// <summary>
        /// Sets the outline color of the area series and, like the other colors, takes effect only
        /// on the next rebuild.
        /// </summary>
        public Color AreaSerieColor
        {
            get { return (Color)GetValue(AreaSerieColorProperty); }
            set { SetValue(AreaSerieColorProperty, value); }
        }
        public static readonly BindableProperty AreaBackgroundColorProperty =
                BindableProperty.Create(
                    nameof(AreaBackgroundColor),
                    typeof(Color),
                    typeof(CustomOxyChart));

        /// <summary>
        /// Sets the fill under the area curve and, like the other colors, is read only when the
        /// model is rebuilt.
        /// </summary>
        public Color AreaBackgroundColor
        {
            get { return (Color)GetValue(AreaBackgroundColorProperty); }
            set { SetValue(AreaBackgroundColorProperty, value); }
        }
        #endregion
    }
}
