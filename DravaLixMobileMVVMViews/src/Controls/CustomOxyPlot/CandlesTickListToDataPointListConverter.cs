/*
 * Turns a list of Candlestick DTOs into OxyPlot points for a line of closing prices, with each
 * candle's position used as X. Only one-way conversion is supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using DravaLix.Mobile.Application.Abstractions.Dtos;

using OxyPlot;

using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls.CustomOxyPlot
{
    class CandlesTickListToDataPointListConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            List<DataPoint> dataPoints = new List<DataPoint>();

            // A non-null value that is not a List<Candlestick> yields an empty list. Example:
            // closes 1.2 and 1.3 become the points (0, 1.2) and (1, 1.3).
            if (value is List<Candlestick> candles)
            {
                int index = 0;
                foreach (Candlestick candle in candles)
                {
                    dataPoints.Add(new DataPoint(index, candle.Close));
                    index++;
                }
            }

            return dataPoints;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
