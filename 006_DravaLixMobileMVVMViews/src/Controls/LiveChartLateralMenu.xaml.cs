using System;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class LiveChartLateralMenu : ContentView
    {
        /// <summary>
        /// With no command bound, the taps still move the highlight and sub-lists but no period is
        /// applied.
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

        Label previousLabel;
        public LiveChartLateralMenu()
        {
            InitializeComponent();
        }

        private void MainFilter_Tapped(object sender, EventArgs e)
        {
            var label = (Label)sender;

            // Must run before the new label turns orange, so the previous label takes the new
            // label's still-unhighlighted colour.
            if (previousLabel != null)
                previousLabel.TextColor = label.TextColor;

            // The minutes and hours parent labels carry their current period here, so tapping
            // either one always lands in its sub-list case below.
            var candleType = (CandlePeriodType)label.BindingContext;
            label.TextColor =  Color.FromHex("#E4871B");
            previousLabel = label;

            switch (candleType)
            {
                case CandlePeriodType.Minute1:
                case CandlePeriodType.Minutes5:
                case CandlePeriodType.Minutes10:
                case CandlePeriodType.Minutes30: 
                    {
                        hoursFrame.IsVisible = false;
                        minutesFrame.IsVisible = true;
                        break;
                    }
                case CandlePeriodType.Hour1:
                case CandlePeriodType.Hours2:
                case CandlePeriodType.Hours4:
                case CandlePeriodType.Hours6:
                    {
                        minutesFrame.IsVisible = false;
                        hoursFrame.IsVisible = true;
                        break;
                    }
                // A direct period resets both parents to Minute1 and Hour1, dropping any earlier
                // sub-choice from their text.
                default:
                    {
                        minutesFrame.IsVisible = false;
                        hoursFrame.IsVisible = false;
                        minutesLabel.BindingContext = CandlePeriodType.Minute1;
                        hoursLabel.BindingContext = CandlePeriodType.Hour1;

                        UpdateFilterCommand?.Execute(candleType);
                        break;
                    }
            }
        }

        private void SecondaryFilter_Tapped(object sender, EventArgs e)
        {
            var label = (Label)sender;
            var candleType = (CandlePeriodType)label.BindingContext;

            minutesFrame.IsVisible = false;
            hoursFrame.IsVisible = false;

            UpdateFilterCommand?.Execute(candleType);
            UpdateMainFilterText(candleType);
        }

        private void UpdateMainFilterText(CandlePeriodType candleType)
        {
            switch (candleType)
            {
                case CandlePeriodType.Minute1:
                case CandlePeriodType.Minutes5:
                case CandlePeriodType.Minutes10:
                case CandlePeriodType.Minutes30:
                    {
                        // Binding the chosen period to the parent changes its text and keeps the
                        // next tap on it opening the minutes list.
                        minutesLabel.BindingContext = candleType;
                        break;
                    }
                case CandlePeriodType.Hour1:
                case CandlePeriodType.Hours2:
                case CandlePeriodType.Hours4:
                case CandlePeriodType.Hours6:
                    {
                        hoursLabel.BindingContext = candleType;
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
