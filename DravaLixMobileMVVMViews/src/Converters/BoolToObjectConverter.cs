using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// TrueValue for true, FalseValue for anything else; a colour given as text is turned into a
    /// Color when the target is one.
    /// </summary>
    public class BoolToObjectConverter : IValueConverter
    {
        public object TrueValue { get; set; }

        public object FalseValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object result = value is bool flag && flag ? TrueValue : FalseValue;
            if (result is string text && targetType == typeof(Color))
            {
                return Color.FromHex(text);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Equals(value, TrueValue);
    }
}
