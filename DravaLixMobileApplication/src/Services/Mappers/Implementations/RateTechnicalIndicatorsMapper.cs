/*
 * Turns a sentiment study response into RateTechnicalIndicators. It copies numbers and dates as
 * they are and parses three string fields into enums.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class RateTechnicalIndicatorsMapper : IRateTechnicalIndicatorsMapper
    {
        public RateTechnicalIndicators Convert(SentimentStudyResponse source)
        {
            return source == null ? default : new RateTechnicalIndicators
            {
                Type = source.Type,
                Trend = (RateTrend)Enum.Parse(typeof(RateTrend), source.Trend),
                TrendIndex = source.TrendIndex,
                ObOs = (RateObOs)Enum.Parse(typeof(RateObOs), source.ObOs),
                ObOsIndex = source.ObOsIndex,
                Volatility = (Volatility)Enum.Parse(typeof(Volatility), source.Volatility),
                Date = source.Date,
            };
        }
    }
}
