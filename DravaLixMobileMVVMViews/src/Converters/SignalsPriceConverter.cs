/*
 * Formats a decimal price as text, showing "--" when there is no price.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class SignalsPriceConverter : IValueConverter
    {
        private const string NONE = "--";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or a non-decimal value such as a double, shows "--".
            if (!(value is decimal price))
                return NONE;

            // Zero is treated as a missing price. Formatting uses the current culture rather than
            // the culture argument, and it keeps the decimal's scale, so 1.50m shows as "1.50" in
            // an English culture.
            return price == decimal.Zero ? NONE : price.ToString(CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
