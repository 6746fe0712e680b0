/*
 * Maps each CandlePeriodType to the short label used on period selectors; the mapping works one
 * way only.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A candle period's short label: minutes ("5m"), hours ("4h"), then "D", "W" and "M".
    /// </summary>
    public class CandlePeriodTypeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The constant patterns match only a boxed CandlePeriodType. Null, an int or any other
            // type falls through to the default case.
            switch (value)
            {
                case CandlePeriodType.Intraday1: return "1m";
                case CandlePeriodType.Intraday5: return "5m";
                case CandlePeriodType.Intraday15: return "15m";
                case CandlePeriodType.Intraday30: return "30m";
                // Intraday values count minutes, so 60, 120, 180 and 240 are written as 1h, 2h, 3h
                // and 4h.
                case CandlePeriodType.Intraday60: return "1h";
                case CandlePeriodType.Intraday120: return "2h";
                case CandlePeriodType.Intraday180: return "3h";
                case CandlePeriodType.Intraday240: return "4h";
                case CandlePeriodType.Daily: return "D";
                case CandlePeriodType.Weekly: return "W";
                case CandlePeriodType.Monthly: return "M";
                // Any other value gives an empty label rather than an exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Only the label direction is supported, so converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
