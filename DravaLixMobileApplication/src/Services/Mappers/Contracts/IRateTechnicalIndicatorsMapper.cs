/*
 * Maps a gateway sentiment study response to the app's RateTechnicalIndicators object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IRateTechnicalIndicatorsMapper
    {
        RateTechnicalIndicators Convert(SentimentStudyResponse source);
    }
}
