/*
 * Maps a gateway forecast statics response to the app's RateForecastStatics object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IRateForecastStaticsMapper
    {
        RateForecastStatics Convert(ForecastStaticsResponse source);
    }
}
