/*
 * Maps one period's forecast statistics from the gateway into RateForecastStatics, copying the
 * numeric measures and turning the bias text into a RateTrend; null input gives null.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;

    public class RateForecastStaticsMapper : IRateForecastStaticsMapper
    {
        public RateForecastStatics Convert(ForecastStaticsResponse source)
        {
            if (source == null)
            {
                return null;
            }

            // Bias uses Enum.Parse, which matches names case-sensitively and throws when the text
            // is null or not a RateTrend name. That exception passes out of Convert to callers
            // such as RateForecastStudyMapper. Every other field is copied unchanged.
            return new RateForecastStatics
            {
                Bias = (RateTrend)Enum.Parse(typeof(RateTrend), source.Bias),
                PriceAverage = source.PriceAverage,
                BullishPercent = source.BullishPercent,
                BearishPercent = source.BearishPercent,
                SidewaysPercent = source.SidewaysPercent,
                PriceMedian = source.PriceMedian,
                PriceMode = source.PriceMode,
                Average = source.Average,
                HighPrice = source.HighPrice,
                LowPrice = source.LowPrice,
                Skewness = source.Skewness,
                Kurtosis = source.Kurtosis,
                StdDev = source.StdDev,
                PriceRange = source.PriceRange,
                VariationCoeficient = source.VariationCoeficient
            };
        }
    }
}
