/*
 * Formats a double as text with a fixed count of decimals, never fewer than the minimum, plus one
 * when asked.
 */
using System.Globalization;
using System.Text;

namespace DravaLix.Mobile.MVVM.Extensions
{
    public static class DoubleExtensions
    {
        public static string Format(this double value, int decimalPlaces, bool addExtraDecimal, int minDecimalPlaces = 3)
        {
            StringBuilder format = new StringBuilder("0.");
            int digits = System.Math.Max(decimalPlaces, minDecimalPlaces);
            // Runs digits times. decimalPlaces 2 gives "0.000"; 5 with addExtraDecimal gives
            // "0.000000". The separator follows CurrentCulture.
            for (int i = 0; i < digits; i++)
            {
                format.Append("0");
            }

            // The extra digit comes after the minimum is applied, so decimalPlaces 0 with
            // addExtraDecimal gives four decimals.
            if (addExtraDecimal)
            {
                format.Append("0");
            }

            // Each "0" forces a digit, so 1.5 with three decimals gives "1.500".
            return value.ToString(format.ToString(), CultureInfo.CurrentCulture);
        }
    }
}
