using System;
using System.Globalization;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A UTC date in local time: only the time when it falls today (prefixed with "Today" when
    /// ShowToday is set), else the date and the time.
    /// </summary>
    public class DateTimeConverter : IValueConverter
    {
        public bool ShowToday { get; set; } = true;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime date))
            {
                return string.Empty;
            }

            DateTime local = date.Kind == DateTimeKind.Local ? date : DateTime.SpecifyKind(date, DateTimeKind.Utc).ToLocalTime();
            if (local.Date == DateTime.Today)
            {
                string time = local.ToString("HH:mm", culture);
                return ShowToday ? $"{AppResources.Today} {time}" : time;
            }

            return local.ToString("dd MMM yyyy HH:mm", culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
