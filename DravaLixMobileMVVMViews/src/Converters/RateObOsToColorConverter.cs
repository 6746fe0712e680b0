/*
 * Colours an overbought or oversold reading by matching the boxed RateObOs value, with one fixed
 * hex colour per case.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The colour of an overbought/oversold reading: red when overbought, green when oversold, grey
    /// when neutral.
    /// </summary>
    public class RateObOsToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case RateObOs.Overbought:
                    return Color.FromHex("#C53030");
                case RateObOs.Oversold:
                    return Color.FromHex("#338473");
                // Neutral, null, any other RateObOs member and values of other types all take this
                // grey; the other two hexes match the bearish and bullish ones in
                // TrendToColorConverter.
                default:
                    return Color.FromHex("#718096");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
