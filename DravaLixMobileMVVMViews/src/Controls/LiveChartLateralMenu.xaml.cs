/*
 * Builds a side menu for choosing the candle period of a live chart, constructing its whole layout
 * in code rather than from markup. Main labels for monthly, weekly, daily, hours and minutes sit
 * in one column, and two hidden frames beside them list the hour and minute sub-periods. Tapping
 * an intraday main label only opens its frame; the chosen period reaches UpdateFilterCommand from
 * other main labels or from a sub-period tap. The tap handlers depend on the frame and label
 * fields that InitializeComponent must set first.
 */
using System;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.Converters;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class LiveChartLateralMenu : ContentView
    {
        /// <summary>
        /// Bindable so the hosting page can supply the command; it is executed with a
        /// CandlePeriodType, and a null command is skipped.
        /// </summary>
        public static readonly BindableProperty UpdateFilterCommandProperty = BindableProperty.Create(nameof(UpdateFilterCommand), typeof(ICommand), typeof(LiveChartLateralMenu), default(ICommand));

        public ICommand UpdateFilterCommand
        {
            get
            {
                return (ICommand)GetValue(UpdateFilterCommandProperty);
            }
            set
            {
                SetValue(UpdateFilterCommandProperty, value);
            }
        }

        /// <summary>
        /// The main label currently shown in orange; the next main tap uses it to undo that
        /// highlight.
        /// </summary>
        Label previousLabel;
        public LiveChartLateralMenu()
        {
            InitializeComponent();
        }

        private void MainFilter_Tapped(object sender, EventArgs e)
        {
            var label = (Label)sender;

            // Gives the old label the tapped label's color from before the tapped one turns
            // orange. Tapping the same label twice keeps it orange.
            if (previousLabel != null)
                previousLabel.TextColor = label.TextColor;

            // The context may have been replaced by UpdateMainFilterText, for example with
            // Intraday120, which still routes to the hours case below.
            var candleType = (CandlePeriodType)label.BindingContext;
            label.TextColor =  Color.FromHex("#E4871B");
            previousLabel = label;

            // Intraday periods only open a sub-menu, and the command runs once a sub-period is
            // picked. Monthly, weekly and daily close both frames and reset the hours and minutes
            // labels to their default periods.
            switch (candleType)
            {
                case CandlePeriodType.Intraday1:
                case CandlePeriodType.Intraday5:
                case CandlePeriodType.Intraday15:
                case CandlePeriodType.Intraday30: 
                    {
                        hoursFrame.IsVisible = false;
                        minutesFrame.IsVisible = true;
                        break;
                    }
                case CandlePeriodType.Intraday60:
                case CandlePeriodType.Intraday120:
                case CandlePeriodType.Intraday180:
                case CandlePeriodType.Intraday240:
                    {
                        minutesFrame.IsVisible = false;
                        hoursFrame.IsVisible = true;
                        break;
                    }
                default:
                    {
                        minutesFrame.IsVisible = false;
                        hoursFrame.IsVisible = false;
                        minutesLabel.BindingContext = CandlePeriodType.Intraday1;
                        hoursLabel.BindingContext = CandlePeriodType.Intraday60;

                        UpdateFilterCommand?.Execute(candleType);
                        break;
                    }
            }
        }

        private void SecondaryFilter_Tapped(object sender, EventArgs e)
        {
            var label = (Label)sender;
            var candleType = (CandlePeriodType)label.BindingContext;

            // Both frames close whichever one was open, so only one sub-menu is ever shown.
            minutesFrame.IsVisible = false;
            hoursFrame.IsVisible = false;

            UpdateFilterCommand?.Execute(candleType);
            // The main label's text binding reads its BindingContext, so swapping the context
            // shows the picked sub-period.
            UpdateMainFilterText(candleType);
        }

        private void UpdateMainFilterText(CandlePeriodType candleType)
        {
            switch (candleType)
            {
                case CandlePeriodType.Intraday1:
                case CandlePeriodType.Intraday5:
                case CandlePeriodType.Intraday15:
                case CandlePeriodType.Intraday30:
                    {
                        minutesLabel.BindingContext = candleType;
                        break;
                    }
                case CandlePeriodType.Intraday60:
                case CandlePeriodType.Intraday120:
                case CandlePeriodType.Intraday180:
                case CandlePeriodType.Intraday240:
                    {
                        hoursLabel.BindingContext = candleType;
                        break;
                    }
                // Non-intraday periods have no sub-menu label to update.
                default:
                    break;
            }
        }

        private LiveChartLateralMenu liveChartLateralMenuSelf;
        private Frame hoursFrame;
        private Frame minutesFrame;
        private Label hoursLabel;
        private Label minutesLabel;

        /// <summary>
        /// Column 1 (55 wide) holds the main labels in rows 2 to 6, and column 0 holds the frames,
        /// which overlap those rows so they open beside the labels.
        /// </summary>
        private void InitializeComponent()
        {
            var periodTextConverter = new CandlePeriodTypeToTextConverter();
            var iconToSvgConverter = new IconToSvgWithPrefixConverter();

            Binding SourceBinding(object source) => new Binding(".", source: source);

            liveChartLateralMenuSelf = this;

            Resources.Add("CandlePeriodTypeToTextConverter", periodTextConverter);
            Resources.Add("IconToSvg", iconToSvgConverter);

            var filterLabelStyle = new Style(typeof(Label));
            filterLabelStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            filterLabelStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.HeightRequestProperty, Value = 50d });
            filterLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            filterLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            filterLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = SourceBinding("#718096") });
            filterLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            filterLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            filterLabelStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.WidthRequestProperty, Value = 48d });
            Resources.Add("FilterLabel", filterLabelStyle);

            var secondaryFilterLabelStyle = new Style(typeof(Label)) { BasedOn = filterLabelStyle };
            secondaryFilterLabelStyle.Setters.Add(new Setter { Property = Xamarin.Forms.VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            Resources.Add("SecondaryFilterLabel", secondaryFilterLabelStyle);

            Label CreateFilterLabel(CandlePeriodType period, Style style, object converterParameter, EventHandler tapped)
            {
                var label = new Label { BindingContext = period, Style = style };
                label.SetBinding(Label.TextProperty, new Binding(".", converter: periodTextConverter, converterParameter: converterParameter));
                var tap = new TapGestureRecognizer();
                tap.Tapped += tapped;
                label.GestureRecognizers.Add(tap);
                return label;
            }

            Grid CreateSecondaryGrid()
            {
                var grid = new Grid
                {
                    Margin = new Thickness(2),
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    VerticalOptions = LayoutOptions.Start
                };
                grid.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, SourceBinding("#FFFFFF"));
                for (int i = 0; i < 4; i++)
                {
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }
                return grid;
            }

            Frame CreateSecondaryFrame(Thickness margin) => new Frame
            {
                Margin = margin,
                Padding = new Thickness(0),
                BorderColor = Color.FromHex("#D9DFE8"),
                HasShadow = false,
                IsVisible = false,
                VerticalOptions = LayoutOptions.Start
            };

            var mainGrid = new Grid
            {
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.End,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Fill
            };
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(55) });
            for (int i = 0; i < 6; i++)
            {
                mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var background = new BoxView();
            Grid.SetRowSpan(background, 8);
            Grid.SetColumn(background, 1);
            background.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, SourceBinding("#FFFFFF"));
            mainGrid.Children.Add(background);

            var chartTypeGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(7, 10, 7, 10),
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 50
            };
            Grid.SetRow(chartTypeGrid, 0);
            Grid.SetColumn(chartTypeGrid, 1);
            chartTypeGrid.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, SourceBinding("#FFFFFF"));

            var chartTypeHighlight = new BoxView
            {
                CornerRadius = new CornerRadius(5),
                Opacity = 0.1
            };
            chartTypeHighlight.SetBinding(Xamarin.Forms.VisualElement.BackgroundColorProperty, SourceBinding("#E4871B"));
            chartTypeGrid.Children.Add(chartTypeHighlight);

            var chartTypeIcon = new Icon
            {
                HeightRequest = 25,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 25
            };
            chartTypeIcon.SetBinding(Icon.ResourceIdProperty, new Binding(".",
                converter: iconToSvgConverter,
                converterParameter: "DravaLix.Mobile.MVVM.Resources.Images.Icons.{0}",
                source: ImageResources.CandlestickChart));
            chartTypeIcon.SetBinding(Icon.ColorProperty, SourceBinding("#1B1C23"));
            chartTypeGrid.Children.Add(chartTypeIcon);
            mainGrid.Children.Add(chartTypeGrid);

            var monthlyLabel = CreateFilterLabel(CandlePeriodType.Monthly, filterLabelStyle, "useExpander", MainFilter_Tapped);
            Grid.SetRow(monthlyLabel, 2);
            Grid.SetColumn(monthlyLabel, 1);
            mainGrid.Children.Add(monthlyLabel);

            var weeklyLabel = CreateFilterLabel(CandlePeriodType.Weekly, filterLabelStyle, "useExpander", MainFilter_Tapped);
            Grid.SetRow(weeklyLabel, 3);
            Grid.SetColumn(weeklyLabel, 1);
            mainGrid.Children.Add(weeklyLabel);

            var dailyLabel = CreateFilterLabel(CandlePeriodType.Daily, filterLabelStyle, "useExpander", MainFilter_Tapped);
            Grid.SetRow(dailyLabel, 4);
            Grid.SetColumn(dailyLabel, 1);
            mainGrid.Children.Add(dailyLabel);

            hoursLabel = CreateFilterLabel(CandlePeriodType.Intraday60, filterLabelStyle, "useExpander", MainFilter_Tapped);
            Grid.SetRow(hoursLabel, 5);
            Grid.SetColumn(hoursLabel, 1);
            hoursLabel.SetBinding(Label.TextColorProperty, SourceBinding("#718096"));
            mainGrid.Children.Add(hoursLabel);

            minutesLabel = CreateFilterLabel(CandlePeriodType.Intraday1, filterLabelStyle, "useExpander", MainFilter_Tapped);
            Grid.SetRow(minutesLabel, 6);
            Grid.SetColumn(minutesLabel, 1);
            mainGrid.Children.Add(minutesLabel);

            hoursFrame = CreateSecondaryFrame(new Thickness(0, 0, -5, 0));
            Grid.SetRow(hoursFrame, 2);
            Grid.SetRowSpan(hoursFrame, 5);
            Grid.SetColumn(hoursFrame, 0);
            var hoursGrid = CreateSecondaryGrid();

            var oneHourLabel = CreateFilterLabel(CandlePeriodType.Intraday60, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(oneHourLabel, 0);
            oneHourLabel.SetBinding(Label.TextColorProperty, SourceBinding("#718096"));
            hoursGrid.Children.Add(oneHourLabel);

            var twoHoursLabel = CreateFilterLabel(CandlePeriodType.Intraday120, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(twoHoursLabel, 1);
            hoursGrid.Children.Add(twoHoursLabel);

            var fourHoursLabel = CreateFilterLabel(CandlePeriodType.Intraday180, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(fourHoursLabel, 2);
            hoursGrid.Children.Add(fourHoursLabel);

            var eightHoursLabel = CreateFilterLabel(CandlePeriodType.Intraday240, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(eightHoursLabel, 3);
            hoursGrid.Children.Add(eightHoursLabel);

            hoursFrame.Content = hoursGrid;
            mainGrid.Children.Add(hoursFrame);

            minutesFrame = CreateSecondaryFrame(new Thickness(0, -20, -5, 0));
            Grid.SetRow(minutesFrame, 3);
            Grid.SetRowSpan(minutesFrame, 4);
            Grid.SetColumn(minutesFrame, 0);
            var minutesGrid = CreateSecondaryGrid();

            var oneMinuteLabel = CreateFilterLabel(CandlePeriodType.Intraday1, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(oneMinuteLabel, 0);
            minutesGrid.Children.Add(oneMinuteLabel);

            var fiveMinutesLabel = CreateFilterLabel(CandlePeriodType.Intraday5, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(fiveMinutesLabel, 1);
            minutesGrid.Children.Add(fiveMinutesLabel);

            var fifteenMinutesLabel = CreateFilterLabel(CandlePeriodType.Intraday15, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(fifteenMinutesLabel, 2);
            minutesGrid.Children.Add(fifteenMinutesLabel);

            var thirtyMinutesLabel = CreateFilterLabel(CandlePeriodType.Intraday30, secondaryFilterLabelStyle, null, SecondaryFilter_Tapped);
            Grid.SetRow(thirtyMinutesLabel, 3);
            minutesGrid.Children.Add(thirtyMinutesLabel);

            minutesFrame.Content = minutesGrid;
            mainGrid.Children.Add(minutesFrame);

            Content = mainGrid;
        }
    
    }
}
