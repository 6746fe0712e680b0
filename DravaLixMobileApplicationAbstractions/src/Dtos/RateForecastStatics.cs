/*
 * Forecast statistics for one horizon: an overall trend bias, an average price and the bullish,
 * bearish and sideways percentages.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class RateForecastStatics
    {
        public RateTrend Bias { get; set; }

        public double PriceAverage { get; set; }

        public double BullishPercent { get; set; }

        public double BearishPercent { get; set; }

        public double SidewaysPercent { get; set; }

        /// <summary>
        /// From here on the statistics are nullable doubles, so an absent one stays null. The
        /// fields above are non-nullable, so they always hold a value.
        /// </summary>
        public double? PriceMedian { get; set; }

        public double? PriceMode { get; set; }

        public double? Average { get; set; }

        public double? HighPrice { get; set; }

        public double? LowPrice { get; set; }

        public double? Skewness { get; set; }

        public double? Kurtosis { get; set; }

        public double? StdDev { get; set; }

        public double? PriceRange { get; set; }

        public double? VariationCoeficient { get; set; }
    }
}
