using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The text colour of a preset button: highlighted when the selected preset is the button's own (the
    /// parameter), plain otherwise.
    /// </summary>
    public class SelectedPresetToTxtColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null && Equals(value, parameter) ? Color.White : Color.FromHex("#304C70");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
