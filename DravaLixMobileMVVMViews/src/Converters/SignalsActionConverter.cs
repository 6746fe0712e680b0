/*
 * Maps a trade action value to one of three objects assigned in XAML, such as a color or a label,
 * for one-way bindings. Because the class is a BindableObject, each of the three results is a
 * bindable property and can be set from resources or bound itself. A property that is never
 * assigned returns null.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class SignalsActionConverter : BindableObject, IValueConverter
    {
        public static readonly BindableProperty OpenedValueProperty = BindableProperty.Create(
            nameof(OpenedValue),
            typeof(object),
            typeof(SignalsActionConverter));

        public static readonly BindableProperty ClosedValueProperty = BindableProperty.Create(
            nameof(ClosedValue),
            typeof(object),
            typeof(SignalsActionConverter));

        public static readonly BindableProperty UpdatedValueProperty = BindableProperty.Create(
            nameof(UpdatedValue),
            typeof(object),
            typeof(SignalsActionConverter));

        public object OpenedValue
        {
            get => GetValue(OpenedValueProperty);
            set => SetValue(OpenedValueProperty, value);
        }

        public object ClosedValue
        {
            get => GetValue(ClosedValueProperty);
            set => SetValue(ClosedValueProperty, value);
        }

        public object UpdatedValue
        {
            get => GetValue(UpdatedValueProperty);
            set => SetValue(UpdatedValueProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or any value that is not a TradeActionType (a boxed int, for example), falls
            // back to OpenedValue instead of returning null.
            if (!(value is TradeActionType action))
                return OpenedValue;

            // Only Closed and Updated get their own result. Every other enum member, including
            // values outside the declared ones, shows OpenedValue.
            return action switch
            {
                TradeActionType.Closed => ClosedValue,
                TradeActionType.Updated => UpdatedValue,
                _ => OpenedValue
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values cannot be converted back to the source, so use this converter only on one-way
            // bindings.
            throw new NotSupportedException();
        }
    }
}
