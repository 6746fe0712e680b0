using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// An image address as a cached image source; no address, or one that is not absolute, gives no
    /// image.
    /// </summary>
    public class ImageUriConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Uri uri = value as Uri;
            if (uri == null && value is string text)
            {
                Uri.TryCreate(text, UriKind.Absolute, out uri);
            }

            if (uri == null || !uri.IsAbsoluteUri)
            {
                return null;
            }

            return new UriImageSource { Uri = uri, CachingEnabled = true, CacheValidity = TimeSpan.FromDays(1) };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
