/*
 * Maps a gateway key technical pivot points response to a RateKeyLevelPivotPoint object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IRateKeyLevelPivotPointMapper
    {
        RateKeyLevelPivotPoint Convert(KeyTechnicalPivotPointsResponse source);
    }
}
