/*
 * Gives a list the height it needs to show every item at once: the item count times ItemHeight
 * plus ExtraHeight, both zero until set. A collection reports its count directly, and any other
 * sequence is walked once. Null or a non-sequence counts as zero, so it leaves only ExtraHeight.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The height a list needs to show all its items: ItemHeight per item plus ExtraHeight.
    /// </summary>
    public class ItemsSourceToHeightConverter : IValueConverter
    {
        public double ItemHeight { get; set; }

        public double ExtraHeight { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int count = 0;
            if (value is ICollection collection)
            {
                count = collection.Count;
            }
            else if (value is IEnumerable items)
            {
                foreach (object _ in items)
                {
                    count++;
                }
            }

            // Example: three items, ItemHeight 40 and ExtraHeight 10 give 130.
            return count * ItemHeight + ExtraHeight;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
