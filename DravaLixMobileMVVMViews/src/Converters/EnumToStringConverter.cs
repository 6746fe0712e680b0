using System;
using System.Globalization;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// An enum value as text: its translation when the resources hold one under its name, else its
    /// name.
    /// </summary>
    public class EnumToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            string name = value.ToString();
            return AppResources.ResourceManager.GetString(name, AppResources.Culture) ?? name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
