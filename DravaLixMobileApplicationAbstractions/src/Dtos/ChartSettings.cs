/*
 * Stores a chart's chosen candle period and its display precision.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class ChartSettings
    {
        public CandlePeriodType CandlePeriodType { get; set; }

        public int Precision { get; set; }
    }
}
