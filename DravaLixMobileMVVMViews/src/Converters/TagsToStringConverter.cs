/*
 * Joins a sequence of tags into one comma-separated line of their names.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A list of tags as one line of their names, comma separated.
    /// </summary>
    public class TagsToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A string is a sequence of chars, so it is caught here and returned unchanged; null
            // or any non-sequence gives an empty string.
            if (!(value is IEnumerable tags) || value is string)
            {
                return value as string ?? string.Empty;
            }

            // Null or empty names are dropped, so [EUR tag, null, USD tag] gives "EUR, USD".
            return string.Join(", ", tags.Cast<object>().Select(tag => tag is Tag t ? t.Name : tag?.ToString()).Where(name => !string.IsNullOrEmpty(name)));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
