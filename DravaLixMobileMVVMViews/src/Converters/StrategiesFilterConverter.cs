/*
 * Turns a strategy status filter into its localized label from AppResources: the text for active,
 * deactivated or all strategies.
 */
using System;
using BindableObject = Xamarin.Forms.BindableObject;
using System.Globalization;
using Xamarin.Forms;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Resources.Localization;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    public class StrategiesFilterConverter : BindableObject, IValueConverter
    {
        #region Constructor

        public StrategiesFilterConverter() 
        { 
        }

        #endregion

        #region IValueConverter


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or any value that is not a StatFilter, yields null.
            if (!(value is StatFilter filter))
            {
                return null;
            }

            // Only Active, Deactivated and All have labels. Any other enum value, including
            // undeclared numeric ones, yields null.
            return filter switch
            {
                StatFilter.Active => AppResources.StrategyActiveText,
                StatFilter.Deactivated => AppResources.StrategyDeactivatedText,
                StatFilter.All => AppResources.StrategyAllText,
                _ => null,
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // There is no way to turn a label back into a StatFilter.
            throw new NotSupportedException();
        }

        #endregion
    }
}
