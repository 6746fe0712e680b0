using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The colour of a percent change: green for a rise, red for a fall, grey when unchanged.
    /// </summary>
    public class ChangeToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double change = value == null ? 0 : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return change > 0 ? Color.FromHex("#338473") : change < 0 ? Color.FromHex("#C53030") : Color.FromHex("#718096");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
