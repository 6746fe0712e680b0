using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The height of the premium icon: shown at IconHeight for a premium post, collapsed otherwise.
    /// </summary>
    public class PremiumIconHeightConverter : IValueConverter
    {
        public double IconHeight { get; set; } = 16;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool isPremium && isPremium ? IconHeight : 0d;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
