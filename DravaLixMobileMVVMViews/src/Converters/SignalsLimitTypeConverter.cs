/*
 * Maps a trade limit kind to one of three objects assigned in XAML: one for static, one for
 * dynamic and one for no limit. The results are bindable properties, so they can come from
 * resources or bindings. Any property left unassigned returns null.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class SignalsLimitTypeConverter : BindableObject, IValueConverter
    {
        public static readonly BindableProperty StaticValueProperty = BindableProperty.Create(
            nameof(StaticValue),
            typeof(object),
            typeof(SignalsLimitTypeConverter));

        public static readonly BindableProperty DynamicValueProperty = BindableProperty.Create(
            nameof(DynamicValue),
            typeof(object),
            typeof(SignalsLimitTypeConverter));

        public static readonly BindableProperty NoneValueProperty = BindableProperty.Create(
            nameof(NoneValue),
            typeof(object),
            typeof(SignalsLimitTypeConverter));

        public object StaticValue
        {
            get => GetValue(StaticValueProperty);
            set => SetValue(StaticValueProperty, value);
        }

        public object DynamicValue
        {
            get => GetValue(DynamicValueProperty);
            set => SetValue(DynamicValueProperty, value);
        }

        public object NoneValue
        {
            get => GetValue(NoneValueProperty);
            set => SetValue(NoneValueProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or any value that is not a TradeLimitType, returns NoneValue. So the "none"
            // look covers both missing data and the wrong type.
            if (!(value is TradeLimitType limitType))
                return NoneValue;

            // Only Static and Dynamic have their own result. Any other member, including
            // undeclared numeric values, falls to NoneValue.
            return limitType switch
            {
                TradeLimitType.Static => StaticValue,
                TradeLimitType.Dynamic => DynamicValue,
                _ => NoneValue
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This converter only works one way; a binding that writes back to the source gets
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
