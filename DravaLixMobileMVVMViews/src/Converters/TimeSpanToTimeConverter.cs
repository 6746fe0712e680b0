using System;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// A duration as text: days and hours from a day on ("2d 5h"), else hours and minutes ("5h 20m").
    /// Span holds the duration the page binds, used when the converted value is none.
    /// </summary>
    public class TimeSpanToTimeConverter : BindableObject, IValueConverter
    {
        public static readonly BindableProperty SpanProperty = BindableProperty.Create(nameof(Span), typeof(TimeSpan), typeof(TimeSpanToTimeConverter), default(TimeSpan));

        public TimeSpan Span
        {
            get => (TimeSpan)GetValue(SpanProperty);
            set => SetValue(SpanProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TimeSpan span = value is TimeSpan timeSpan ? timeSpan : Span;
            return span.TotalDays >= 1 ? $"{span.Days}d {span.Hours}h" : $"{span.Hours}h {span.Minutes}m";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
