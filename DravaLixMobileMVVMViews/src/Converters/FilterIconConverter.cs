/*
 * Chooses between two icon names from a filter flag and resolves the chosen name to a file image
 * through ImageExtension.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The filter button's icon: marked while a filter is applied, plain otherwise.
    /// </summary>
    public class FilterIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything other than a boxed true, null included, selects the plain "Filter" icon.
            string imageName = value is bool hasFilter && hasFilter ? "FilterOn" : "Filter";
            // The markup extension is called directly with a null service provider. Its result is
            // cast to a file path and loaded with ImageSource.FromFile.
            return ImageSource.FromFile((string)((IMarkupExtension)new ImageExtension { Text = imageName, Source = ImageType.Icon }).ProvideValue(null));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
