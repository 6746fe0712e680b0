/*
 * Holds forecast statistics for one period: a bias label, an average price, bullish, bearish and
 * sideways percentages, and distribution measures.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class ForecastStaticsResponse
{
    public string? Bias { get; set; }
    /// <summary>
    /// PriceAverage and the three percentages are non-nullable doubles that default to 0 when
    /// missing; all later measures are nullable.
    /// </summary>
    public double PriceAverage { get; set; }
    public double BullishPercent { get; set; }
    public double BearishPercent { get; set; }
    public double SidewaysPercent { get; set; }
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
