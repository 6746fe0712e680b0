namespace DravaLix.Mobile.MVVM.Views.Converters.MultiBinding
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using Xamarin.Forms;

    /// <summary>
    /// The multi-boolean converter.
    /// </summary>
    /// <seealso cref="IMultiValueConverter" />
    public class MultiBooleanConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converts a set of source values to a single value for the binding target.
        /// </summary>
        /// <param name="values">The values produced by the binding sources.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture)
        {
            // Each value becomes true, false or null; null entries are ignored, so the result is
            // the logical AND of the recognised values only.
            return values.Select(
                (obj) =>
                {
                    bool? boolOutput = null;

                    if (obj is bool boolean)
                    {
                        return boolean;
                    }

                    // Strings are parsed with bool.TryParse, which accepts "true" or "false" in
                    // any letter case; other text counts as unrecognised.
                    if (obj  is string str)
                    {
                        bool parsedOutput;
                        if (bool.TryParse(str, out parsedOutput))
                        {
                            return (bool?)parsedOutput;
                        }
                    }

                    // Unrecognised values, including null and numbers such as 1, return null and
                    // do not affect the result.
                    return boolOutput;
                }).Aggregate(
                    true,
                    (current, boolean) => boolean is null ? current : current && boolean.Value);
        }

        /// <summary>
        /// Converts a binding target value to the source binding values.
        /// </summary>
        /// <param name="value">The value that the binding target produces.</param>
        /// <param name="targetTypes">The types to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// An array of values that have been converted from the target value back to the source values.
        /// </returns>
        [ExcludeFromCodeCoverage]
        public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
