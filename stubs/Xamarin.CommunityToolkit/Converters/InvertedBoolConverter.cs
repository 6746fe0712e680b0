// Stand-in for the Xamarin Community Toolkit's InvertedBoolConverter: true becomes false and false becomes true, both ways.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        private static bool Invert(object value)
            => value is bool boolean
                ? !boolean
                : throw new ArgumentException("Value is not a boolean.", nameof(value));
    }
}
