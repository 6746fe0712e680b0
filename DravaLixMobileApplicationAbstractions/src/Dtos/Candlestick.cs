/*
 * One open/high/low/close bar with volume at a point in time. The period is held as a text code,
 * not as the CandlePeriodType enum.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Candlestick
    {
        public string PeriodType { get; set; }

        public DateTime DateTime { get; set; }

        public double Open { get; set; }

        public double Close { get; set; }

        public double High { get; set; }

        public double Low { get; set; }

        public double Volume { get; set; }
    }
}
