using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A country code as the embedded SVG of its flag: the lower-case code placed into the icons'
    /// prefix the parameter gives.
    /// </summary>
    public class CountryCodeToImageConverter : IconToSvgWithPrefixConverter, IValueConverter
    {
        public new object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return base.Convert((value as string)?.ToLowerInvariant(), targetType, parameter, culture);
        }
    }
}
