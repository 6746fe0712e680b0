using System.Globalization;
using System.Text;

namespace System
{
    /// <summary>
    /// String helpers the application services call: blank checks, Base64 encoding and lenient
    /// number parsing of push and gateway text values.
    /// </summary>
    public static class ApplicationStringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// Base64 of the UTF-8 bytes; null stays null.
        /// </summary>
        public static string EncodeBase64(this string value)
            => value is null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(value));

        /// <summary>
        /// Parses invariant-culture text, giving null for null, blank or unparseable text.
        /// </summary>
        public static double? ToDoubleOrReturnNull(this string value)
            => double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double result) ? result : null;

        public static int? ToIntOrReturnNull(this string value)
            => int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : null;
    }
}
