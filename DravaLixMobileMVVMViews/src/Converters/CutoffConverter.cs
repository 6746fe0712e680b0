using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// True when the number is above Cutoff (a rise), false at or below it; no value reads as false.
    /// </summary>
    public class CutoffConverter : IValueConverter
    {
        public double Cutoff { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null && System.Convert.ToDouble(value, CultureInfo.InvariantCulture) > Cutoff;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
