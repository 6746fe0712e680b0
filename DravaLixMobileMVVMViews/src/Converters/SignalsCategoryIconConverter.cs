/*
 * Chooses a category icon name from ImageResources for an editorial category. It passes that name
 * to the inherited SVG converter, which decides the final image object.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Resources.Images;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class SignalsCategoryIconConverter : IconToSvgWithPrefixConverter, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is EditorialCategoryType category))
            {
                // A null or non-category value still gets an icon: the analysis one.
                return base.Convert(ImageResources.AnalysisCategory, targetType, parameter, culture);
            }

            var imageName = category switch
            {
                EditorialCategoryType.Analysis => ImageResources.AnalysisCategory,
                EditorialCategoryType.Education => ImageResources.EducationCategory,
                EditorialCategoryType.Review => ImageResources.ReviewCategory,
                EditorialCategoryType.Warning => ImageResources.WarningCategory,
                _ => ImageResources.WarningCategory
            };

            return base.Convert(imageName, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
