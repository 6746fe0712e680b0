using System;
using System.Globalization;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A subscription's length: the resources' text for one month and one quarter, else the number
    /// of months.
    /// </summary>
    public class MonthsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case 1:
                    return AppResources.OneMonth;
                case 3:
                    return AppResources.OneQuarter;
                case int months:
                    return months.ToString(culture);
                default:
                    return string.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
