/*
 * Maps a rate forecast study from the gateway, copying its close price and date and converting the
 * week, month and quarter statistics with the injected statistics mapper.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;

    public class RateForecastStudyMapper : IRateForecastStudyMapper
    {
        private readonly IRateForecastStaticsMapper iForecastStaticsMapper;

        public RateForecastStudyMapper(IRateForecastStaticsMapper iForecastStaticsMapper)
        {
            this.iForecastStaticsMapper = iForecastStaticsMapper ?? throw new ArgumentNullException(nameof(iForecastStaticsMapper));
        }

        public RateForecastStudy Convert(ForecastStudyResponse source)
        {
            if (source == null)
            {
                return null;
            }

            // One statistics mapper handles all three periods, so a missing period becomes null on
            // its own while the others still map, but bad bias text in any period fails the whole
            // study.
            return new RateForecastStudy
            {
                ClosePrice = source.ClosePrice,
                Date = source.Date,
                WeekStatics = iForecastStaticsMapper.Convert(source.WeekStatics),
                MonthStatics = iForecastStaticsMapper.Convert(source.MonthStatics),
                QuarterStatics = iForecastStaticsMapper.Convert(source.QuarterStatics),
            };
        }
    }
}
