/*
 * Turns a RateFilter value into the label a picker shows for it, using four texts the page sets or
 * binds in XAML. Deriving from BindableObject lets those texts come from bindings rather than
 * fixed strings. Conversion runs one way only.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A rates table filter as the text the page gives for it.
    /// </summary>
    public class RateFilterPickerConverter : BindableObject, IValueConverter
    {
        /// <summary>
        /// Each filter's text is a bindable string with no default, so a filter whose text was
        /// never set converts to null.
        /// </summary>
        public static readonly BindableProperty AllRatesValueProperty = BindableProperty.Create(nameof(AllRatesValue), typeof(string), typeof(RateFilterPickerConverter));

        public static readonly BindableProperty BestPerformanceValueProperty = BindableProperty.Create(nameof(BestPerformanceValue), typeof(string), typeof(RateFilterPickerConverter));

        public static readonly BindableProperty WorstPerformanceValueProperty = BindableProperty.Create(nameof(WorstPerformanceValue), typeof(string), typeof(RateFilterPickerConverter));

        public static readonly BindableProperty FavoritesValueProperty = BindableProperty.Create(nameof(FavoritesValue), typeof(string), typeof(RateFilterPickerConverter));

        public string AllRatesValue
        {
            get => (string)GetValue(AllRatesValueProperty);
            set => SetValue(AllRatesValueProperty, value);
        }

        public string BestPerformanceValue
        {
            get => (string)GetValue(BestPerformanceValueProperty);
            set => SetValue(BestPerformanceValueProperty, value);
        }

        public string WorstPerformanceValue
        {
            get => (string)GetValue(WorstPerformanceValueProperty);
            set => SetValue(WorstPerformanceValueProperty, value);
        }

        public string FavoritesValue
        {
            get => (string)GetValue(FavoritesValueProperty);
            set => SetValue(FavoritesValueProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Matching is on the boxed enum value, so an int or a value of another enum type never
            // hits these cases, even when its number is the same.
            switch (value)
            {
                case RateFilter.AllRates:
                    return AllRatesValue;
                case RateFilter.BestPerformance:
                    return BestPerformanceValue;
                case RateFilter.WorstPerformance:
                    return WorstPerformanceValue;
                case RateFilter.Favorites:
                    return FavoritesValue;
                default:
                    // Any other value, including a RateFilter member without its own case, falls
                    // back to its ToString, and null stays null.
                    return value?.ToString();
            }
        }

        /// <summary>
        /// A two-way binding through this converter throws when the target writes back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
