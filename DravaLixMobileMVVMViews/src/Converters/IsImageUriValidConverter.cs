/*
 * Tests whether a value is an absolute address and returns one of two configurable values. It
 * adapts a number to GridLength or double targets, so a layout size can follow whether an image
 * address is usable.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// ValidValue when the image address is an absolute address, InvalidValue otherwise; a number
    /// bound to a grid length becomes that length.
    /// </summary>
    public class IsImageUriValidConverter : IValueConverter
    {
        /// <summary>
        /// Defaults are booleans. Set a number instead to drive a size.
        /// </summary>
        public object ValidValue { get; set; } = true;

        public object InvalidValue { get; set; } = false;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A Uri counts only when it is absolute. A string counts only when it parses as an
            // absolute address. Null and any other type count as invalid.
            bool isValid = value is Uri uri ? uri.IsAbsoluteUri : value is string text && Uri.TryCreate(text, UriKind.Absolute, out _);
            object result = isValid ? ValidValue : InvalidValue;

            // For example, with ValidValue 40 bound to a row height, the result is GridLength(40),
            // an absolute length. A null result skips this step.
            if (targetType == typeof(GridLength) && result != null && !(result is GridLength))
            {
                return new GridLength(System.Convert.ToDouble(result, CultureInfo.InvariantCulture));
            }

            // A boxed int is widened for double targets such as HeightRequest; other types pass
            // through unchanged.
            if (targetType == typeof(double) && result is int number)
            {
                return (double)number;
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
