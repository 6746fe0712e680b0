/*
 * A converter that is also a BindableObject, so its collection and colours can be bound in XAML.
 * It finds a row's item within HistoryCollection and chooses a colour by whether the item's
 * position is even or odd.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// Stripes the rows of the historical table: a row's background is EvenBackgroundColor or
    /// OddBackgroundColor by its position in HistoryCollection.
    /// </summary>
    public class HistoryCalendarBackgroundConverter : BindableObject, IValueConverter
    {
        /// <summary>
        /// Should hold the same items the table shows, in the same order, or the stripes will not
        /// line up.
        /// </summary>
        public static readonly BindableProperty HistoryCollectionProperty = BindableProperty.Create(nameof(HistoryCollection), typeof(IEnumerable), typeof(HistoryCalendarBackgroundConverter));

        public static readonly BindableProperty EvenBackgroundColorProperty = BindableProperty.Create(nameof(EvenBackgroundColor), typeof(Color), typeof(HistoryCalendarBackgroundConverter), Color.Transparent);

        public static readonly BindableProperty OddBackgroundColorProperty = BindableProperty.Create(nameof(OddBackgroundColor), typeof(Color), typeof(HistoryCalendarBackgroundConverter), Color.Transparent);

        public IEnumerable HistoryCollection
        {
            get => (IEnumerable)GetValue(HistoryCollectionProperty);
            set => SetValue(HistoryCollectionProperty, value);
        }

        public Color EvenBackgroundColor
        {
            get => (Color)GetValue(EvenBackgroundColorProperty);
            set => SetValue(EvenBackgroundColorProperty, value);
        }

        public Color OddBackgroundColor
        {
            get => (Color)GetValue(OddBackgroundColorProperty);
            set => SetValue(OddBackgroundColorProperty, value);
        }

        /// <summary>
        /// A linear scan compares each item with the row's value using Equals, so each row costs
        /// time in proportion to the collection's length. With duplicates, the first match decides.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int index = 0;
            // A null collection leaves index at 0, so every row gets EvenBackgroundColor.
            if (HistoryCollection != null)
            {
                foreach (object item in HistoryCollection)
                {
                    if (Equals(item, value))
                    {
                        break;
                    }

                    index++;
                }
            }

            // For items A, B and C, B has index 1 and gets OddBackgroundColor. A value not found
            // leaves index equal to the item count, so its colour depends on whether that count is
            // even.
            return index % 2 == 0 ? EvenBackgroundColor : OddBackgroundColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
