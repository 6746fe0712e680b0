using System;
using System.Collections.Generic;
using System.Globalization;
using DravaLix.Mobile.MVVM.Models;
using SciChart.Charting.Model.DataSeries;

namespace DravaLix.Mobile.Droid.LiveChart;

/// <summary>
/// Candles into the chart's OHLC series, and chart values into labels of a fixed precision.
/// </summary>
public static class ChartExtensions
{
    public static void Append(this OhlcDataSeries<DateTime, double> dataSeries, IEnumerable<CandlestickModel> candles)
    {
        foreach (var candle in candles)
        {
            dataSeries.Append(candle);
        }
    }

    public static void Append(this OhlcDataSeries<DateTime, double> dataSeries, CandlestickModel candle)
        => dataSeries.Append(candle.DateTime, candle.Open, candle.High, candle.Low, candle.Close);

    /// <summary>
    /// The last candle keeps its time and takes the new prices.
    /// </summary>
    public static void UpdateLast(this OhlcDataSeries<DateTime, double> dataSeries, CandlestickModel candle)
        => dataSeries.Update(dataSeries.Count - 1, candle.Open, candle.High, candle.Low, candle.Close);

    /// <summary>
    /// The value with exactly <paramref name="precision"/> decimals; null stays null.
    /// </summary>
    public static Java.Lang.ICharSequence ToCharSequence(this Java.Lang.IComparable value, int precision)
        => value == null ? null : new Java.Lang.String(((double)(Java.Lang.Object)value).ToString("F" + precision, CultureInfo.InvariantCulture));
}
