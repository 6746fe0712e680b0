namespace DravaLix.Mobile.MVVM.Views.Converters
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using Xamarin.Forms;

    /// <summary>
    /// The volatility to is enabled converter class.
    /// </summary>
    public class VolatilityToIsEnabledConverter : IValueConverter
    {
        /// <summary>
        /// Converts the given value into the specified culture.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Conversion.</returns>
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Defaults to enabled when the value is not an int or no threshold parameter is given.
            bool result = true;

            if (value is int volatility)
            {
                if (parameter is string currentVolatilityCriteria &&
                    !currentVolatilityCriteria.IsNullOrEmpty())
                {
                    // The comparison is strictly greater, so with parameter "2" a volatility of 2
                    // stays disabled and 3 is enabled. A non-numeric parameter makes int.Parse
                    // throw.
                    result = volatility > int.Parse(currentVolatilityCriteria);
                }
            }

            return result;
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <exception cref="NotImplementedException">Not implemented..</exception>
        [ExcludeFromCodeCoverage]
        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
