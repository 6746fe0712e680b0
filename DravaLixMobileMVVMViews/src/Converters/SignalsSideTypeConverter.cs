/*
 * Maps a trade side to a buy object or a sell object assigned in XAML, with a fallback for
 * anything else. The side can be given as the string "BUY" or "SELL", or as the int code 0 or 1.
 * Strings are first turned into the int code, so both forms go through the same switch.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class SignalsSideTypeConverter : BindableObject, IValueConverter
    {
        public static readonly BindableProperty BuyValueProperty = BindableProperty.Create(
            nameof(BuyValue),
            typeof(object),
            typeof(SignalsSideTypeConverter));

        public static readonly BindableProperty SellValueProperty = BindableProperty.Create(
            nameof(SellValue),
            typeof(object),
            typeof(SignalsSideTypeConverter));

        public static readonly BindableProperty DefaultValueProperty = BindableProperty.Create(
            nameof(DefaultValue),
            typeof(object),
            typeof(SignalsSideTypeConverter));

        public object BuyValue
        {
            get => GetValue(BuyValueProperty);
            set => SetValue(BuyValueProperty, value);
        }

        public object SellValue
        {
            get => GetValue(SellValueProperty);
            set => SetValue(SellValueProperty, value);
        }

        public object DefaultValue
        {
            get => GetValue(DefaultValueProperty);
            set => SetValue(DefaultValueProperty, value);
        }

        public SignalsSideTypeConverter()
        {
            // Black is the fallback unless XAML assigns DefaultValue. That assignment happens
            // after construction and replaces the black.
            DefaultValue = Color.Black;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string sideString)
            {
                // Matching is exact and case-sensitive, so "buy" or " BUY" returns DefaultValue at
                // once.
                switch (sideString)
                {
                    case "BUY":
                        // Replacing value with its int code lets the string path continue into the
                        // int check and switch below.
                        value = 0;
                        break;
                    case "SELL":
                        value = 1;
                        break;
                    default:
                        return DefaultValue;
                }

            }

            // Null and any type other than int or string, such as a long, return DefaultValue.
            if (!(value is int side))
                return DefaultValue;


            // For example, 0 gives BuyValue, 1 gives SellValue, and 2 or -1 give DefaultValue.
            return side switch
            {
                0 => BuyValue,
                1 => SellValue,
                _ => DefaultValue
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
