/*
 * Maps a gateway forecast study response to the app's RateForecastStudy object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IRateForecastStudyMapper
    {
        RateForecastStudy Convert(ForecastStudyResponse source);
    }
}
