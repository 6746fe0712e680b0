using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// Text that may carry HTML made readable for a label: line breaks and paragraphs become new
    /// lines, the other tags are dropped and entities decoded.
    /// </summary>
    public class StringToHtmlConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string text))
            {
                return string.Empty;
            }

            text = Regex.Replace(text, @"<\s*br\s*/?>|</\s*p\s*>", Environment.NewLine, RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", string.Empty);
            return WebUtility.HtmlDecode(text).Trim();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
