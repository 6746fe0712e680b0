/*
 * Chooses between a win look and a loss look from a signed pip count. A third object is used for
 * input that is not an int. All three objects are bindable properties assigned in XAML.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class SignalsPipsConverter : BindableObject, IValueConverter
    {
        public static readonly BindableProperty WinValueProperty = BindableProperty.Create(
            nameof(WinValue),
            typeof(object),
            typeof(SignalsPipsConverter));

        public static readonly BindableProperty LossValueProperty = BindableProperty.Create(
            nameof(LossValue),
            typeof(object),
            typeof(SignalsPipsConverter));

        public static readonly BindableProperty DefaultValueProperty = BindableProperty.Create(
            nameof(DefaultValue),
            typeof(object),
            typeof(SignalsPipsConverter));

        public object WinValue
        {
            get => GetValue(WinValueProperty);
            set => SetValue(WinValueProperty, value);
        }

        public object LossValue
        {
            get => GetValue(LossValueProperty);
            set => SetValue(LossValueProperty, value);
        }

        public object DefaultValue
        {
            get => GetValue(DefaultValueProperty);
            set => SetValue(DefaultValueProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed int matches here. A long, double, decimal or null pip value returns
            // DefaultValue.
            if (!(value is int pips))
                return DefaultValue;

            // Zero counts as a loss: 15 gives WinValue, while 0 and -3 both give LossValue.
            return pips > 0 ? WinValue : LossValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This converter only works one way; writing back to the source is not possible.
            throw new NotSupportedException();
        }
    }
}
