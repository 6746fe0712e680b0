/*
 * Turns a RateTrend into an arrow Image built from the icon that ImageExtension resolves. Neutral
 * and unknown values give null, so no arrow shows.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    /// <summary>
    /// The arrow of a trend: up when bullish, down when bearish, none otherwise.
    /// </summary>
    public class TrendToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string imageName;
            switch (value)
            {
                case RateTrend.Bullish:
                case RateTrend.StronglyBullish:
                    imageName = "ArrowDropUp";
                    break;
                case RateTrend.Bearish:
                case RateTrend.StronglyBearish:
                    imageName = "ArrowDropDown";
                    break;
                default:
                    return null;
            }

            // ImageExtension runs here from code with no service provider, and the cast needs its
            // result for these settings to be a string.
            var source = (string)((IMarkupExtension)new ImageExtension { Text = imageName, Source = ImageType.Icon }).ProvideValue(null);
            // Each conversion returns a new Image, so the target property must take a view, not an
            // image source.
            return new Image { Source = source, Aspect = Aspect.AspectFit };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
