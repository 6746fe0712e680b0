using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// HTML text as a web view source; a target that takes text gets the text itself.
    /// </summary>
    public class HtmlSafeTextToHtmlSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string html = value as string ?? string.Empty;
            return targetType == typeof(string) ? html : new HtmlWebViewSource { Html = html };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
