/*
 * Colours a RateTrend by matching its boxed value, so both bullish levels share one green and both
 * bearish levels share one red.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The colour of a trend: green when bullish, red when bearish, grey otherwise.
    /// </summary>
    public class TrendToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case RateTrend.Bullish:
                case RateTrend.StronglyBullish:
                    return Color.FromHex("#338473");
                case RateTrend.Bearish:
                case RateTrend.StronglyBearish:
                    return Color.FromHex("#C53030");
                default:
                    // Any other trend, null, or a value of another type takes the grey. All three
                    // hexes match those in RateObOsToColorConverter, so both converters colour
                    // their values the same way.
                    return Color.FromHex("#718096");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
