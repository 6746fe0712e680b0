/*
 * Formats a numeric percent change as text with a sign, two decimals and a percent symbol.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A percent change as signed text with two decimals, e.g. "+0.25%" or "-1.10%".
    /// </summary>
    public class ChangeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // InvariantCulture governs only how string inputs are parsed; the output below uses
            // the binding's culture.
            double change = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            // For example, 0.254 gives "+0.25% and -1.1 gives "-1.10%", with the minus from
            // ToString. Zero gets no sign: "0.00%".
            return (change > 0 ? "+" : string.Empty) + change.ToString("0.00", culture) + "%";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
