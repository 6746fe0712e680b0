/*
 * Takes the new text out of a text-changed event's arguments, so the event data can be passed on
 * as a plain string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class TextChangedEventArgsToTextConverter : IValueConverter
    {
        #region IValueConverter Implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TextChangedEventArgs textChangedEventArgs)
            {
                // NewTextValue is the text after the change; the old text is not passed on.
                return textChangedEventArgs.NewTextValue;
            }

            // Any other input, including null, gives null.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
