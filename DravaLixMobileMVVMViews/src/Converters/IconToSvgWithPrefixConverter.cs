using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// Turns an icon name into the id of its embedded SVG: the name gets the ".svg" extension when
    /// it has none and is placed into the format the parameter gives (the icons' namespace prefix);
    /// without a parameter the name is returned with its extension only.
    /// </summary>
    public class IconToSvgWithPrefixConverter : IValueConverter
    {
        private const string SvgExtension = ".svg";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string name = value?.ToString();
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            if (!name.EndsWith(SvgExtension, StringComparison.OrdinalIgnoreCase))
            {
                name += SvgExtension;
            }

            return parameter is string format && !string.IsNullOrEmpty(format) ? string.Format(format, name) : name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
