// Stand-in for the Xamarin Community Toolkit's TimeSpanToDoubleConverter: a TimeSpan as its total seconds, and back.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    public class TimeSpanToDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is TimeSpan timeSpan
                ? timeSpan.TotalSeconds
                : throw new ArgumentException("Value is not a TimeSpan.", nameof(value));

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is double seconds
                ? TimeSpan.FromSeconds(seconds)
                : throw new ArgumentException("Value is not a double.", nameof(value));
    }
}
