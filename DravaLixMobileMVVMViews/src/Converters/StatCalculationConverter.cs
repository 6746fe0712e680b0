/*
 * Works out one statistic from a multi-binding. The first bound value picks which statistic to
 * compute, and the second holds the trade statistics. The result is a rounded decimal, or null.
 */
using System;
using System.Globalization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Converters
{
    internal class StatCalculationConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding order matters: the calculation type must come first and the stats object
            // second. If either one does not match its type, the result is null.
            object param = values[0];

            if (!(param is StatCalculationType calculationType))
                return null;


            if (values[1] is not TradeStatSimple tradeStat)
                return null;

            decimal? result = 0;

            switch (calculationType)
            {
                case StatCalculationType.WinRate:
                    result = tradeStat.WinRate;

                    // Rounds to two places using banker's rounding, so 57.456 becomes 57.46 and
                    // 0.125 becomes 0.12.
                    result = Math.Round((decimal)result, 2);
                    break;
                case StatCalculationType.NetProfit:
                    result = tradeStat.NetProfit;

                    // A missing net profit yields null rather than zero.
                    if (result is null)
                        return null;

                    // Rounds to one decimal place, so 12.34 becomes 12.3.
                    result = Math.Round((decimal)result, 1);
                    break;
                default:
                    return null;
            }

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
