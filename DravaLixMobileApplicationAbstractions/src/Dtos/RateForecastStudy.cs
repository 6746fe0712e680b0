/*
 * Forecast for one date and close price, with separate RateForecastStatics for the week, month and
 * quarter horizons.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class RateForecastStudy
    {
        public double? ClosePrice { get; set; }

        public DateTime Date { get; set; }

        public RateForecastStatics WeekStatics { get; set; }

        public RateForecastStatics MonthStatics { get; set; }

        public RateForecastStatics QuarterStatics { get; set; }
    }
}
