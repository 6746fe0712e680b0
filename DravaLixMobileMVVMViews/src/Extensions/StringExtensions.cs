using System.Text.RegularExpressions;

namespace DravaLix.Mobile.MVVM.Views.Extensions
{
    /// <summary>
    /// Checks on texts the controls are handed.
    /// </summary>
    public static class StringExtensions
    {
        private static readonly Regex HexColor = new Regex("^#?([0-9a-fA-F]{3}|[0-9a-fA-F]{4}|[0-9a-fA-F]{6}|[0-9a-fA-F]{8})$");

        /// <summary>
        /// True for a colour written in hex ("#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB", the "#"
        /// optional); false for anything else, empty or null.
        /// </summary>
        public static bool IsHexColor(this string value) => value != null && HexColor.IsMatch(value);
    }
}
