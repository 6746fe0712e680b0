/*
 * Maps a gateway campaign subscription response to the app's CampaignSubscription object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ICampaignSubscriptionResponseMapper
    {
        CampaignSubscription Convert(CampaignSubscriptionResponse source);
    }
}
