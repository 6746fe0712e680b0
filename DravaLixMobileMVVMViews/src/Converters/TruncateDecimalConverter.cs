/*
 * Formats a number with exactly MaxDecimals decimals, cutting extra digits toward zero instead of
 * rounding.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A number cut (not rounded) to MaxDecimals decimals, as text.
    /// </summary>
    public class TruncateDecimalConverter : IValueConverter
    {
        public int MaxDecimals { get; set; } = 2;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // Strings are parsed with the invariant culture, and input that is no number, or is
            // too large for decimal, throws.
            decimal number = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            decimal factor = (decimal)Math.Pow(10, MaxDecimals);
            // Example with MaxDecimals 2: 1.239 becomes 123.9, then 123, then "1.23". -1.239 gives
            // "-1.23", and 1.2 pads to "1.20".
            decimal truncated = Math.Truncate(number * factor) / factor;
            return truncated.ToString("F" + MaxDecimals, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
