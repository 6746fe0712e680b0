using System;
using System.Collections.Generic;
using System.Globalization;
using DravaLix.Mobile.MVVM.Models;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;

namespace DravaLix.Mobile.Droid.LiveChart;

/// <summary>
/// Candles into the chart's OHLC series, chart values into labels of a fixed precision, and the
/// sizes, colours and modifier settings the chart is built with.
/// </summary>
public static class ChartExtensions
{
    /// <summary>
    /// Device-independent units into pixels of the context's screen.
    /// </summary>
    public static float ToDip(this int value, Android.Content.Context context)
        => Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, value, context.Resources.DisplayMetrics);

    /// <summary>
    /// An ARGB value (0xAARRGGBB) as a colour.
    /// </summary>
    public static Android.Graphics.Color ToColor(this uint argb) => new Android.Graphics.Color(unchecked((int)argb));

    public static T WithReceiveHandledEvents<T>(this T modifier, bool receiveHandledEvents) where T : ChartModifierBase
    {
        modifier.SetReceiveHandledEvents(receiveHandledEvents);
        return modifier;
    }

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
