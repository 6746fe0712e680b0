/*
 * Turns a StatCalculationType into the label a picker shows for it, reading the two texts from
 * bindable properties set or bound in XAML. It works like RateFilterPickerConverter, with two
 * cases instead of four.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A strategies statistic (win rate or net profit) as the text the page gives for it.
    /// </summary>
    public class StrategiesPickerConverter : BindableObject, IValueConverter
    {
        /// <summary>
        /// Both texts default to null, so a statistic whose text is unset converts to null.
        /// </summary>
        public static readonly BindableProperty WinRateValueProperty = BindableProperty.Create(nameof(WinRateValue), typeof(string), typeof(StrategiesPickerConverter));

        public static readonly BindableProperty NetProfitValueProperty = BindableProperty.Create(nameof(NetProfitValue), typeof(string), typeof(StrategiesPickerConverter));

        public string WinRateValue
        {
            get => (string)GetValue(WinRateValueProperty);
            set => SetValue(WinRateValueProperty, value);
        }

        public string NetProfitValue
        {
            get => (string)GetValue(NetProfitValueProperty);
            set => SetValue(NetProfitValueProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case StatCalculationType.WinRate:
                    return WinRateValue;
                case StatCalculationType.NetProfit:
                    return NetProfitValue;
                default:
                    // Any other value, including another StatCalculationType member, falls back to
                    // its ToString, and null stays null. Converting back throws.
                    return value?.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
