/*
 * Capitalizes each word of a string using the binding's culture. Values that are not strings pass
 * through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class ToCamelCaseConverter : IValueConverter
    {
        #region IValueConverter Implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string text)
            {
                // ToTitleCase leaves all-uppercase words as they are, so "hello WORLD" becomes
                // "Hello WORLD", not "Hello World".
                return culture.TextInfo.ToTitleCase(text);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
