using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The colour of a volatility reading: red when high or expanding, green when low or shrinking,
    /// orange when medium.
    /// </summary>
    public class RateVolatilityToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case Volatility.High:
                case Volatility.Expanding:
                    return Color.FromHex("#C53030");
                case Volatility.Low:
                case Volatility.Shrinking:
                    return Color.FromHex("#338473");
                default:
                    return Color.FromHex("#E4871B");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
