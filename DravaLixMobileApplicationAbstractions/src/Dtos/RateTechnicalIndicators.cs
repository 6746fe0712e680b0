/*
 * Technical indicator reading for a type and a date: a trend and an ObOs value, each paired with
 * an int index, plus a volatility.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class RateTechnicalIndicators
    {
        public string Type { get; set; }

        public RateTrend Trend { get; set; }
        public int TrendIndex { get; set; }

        public RateObOs ObOs { get; set; }

        public int ObOsIndex { get; set; }

        public Volatility Volatility { get; set; }

        public DateTime Date { get; set; }
    }
}
