/*
 * Maps a gateway campaign settings response to the app's Campaign object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ICampaignResponseMapper
    {
        Campaign Convert(CampaignSettingsResponse source);
    }
}
