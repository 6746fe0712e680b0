/*
 * Formats an elapsed TimeSpan in one truncated unit; any other value gives an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The time since publication in its largest whole unit: "5m", "3h", "2d".
    /// </summary>
    public class TimeAgoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is TimeSpan elapsed))
            {
                return string.Empty;
            }

            if (elapsed.TotalHours < 1)
            {
                // A negative span also lands here and is clamped to "0m".
                return $"{Math.Max(0, (int)elapsed.TotalMinutes)}m";
            }

            // Units are cut, not rounded: 90 minutes shows "1h" and 47 hours shows "1d".
            return elapsed.TotalDays < 1 ? $"{(int)elapsed.TotalHours}h" : $"{(int)elapsed.TotalDays}d";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
