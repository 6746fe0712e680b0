/*
 * Declares how a gateway premium subscription response is turned into the application's
 * subscription model.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPremiumSubscriptionResponseMapper
    {
        PremiumSubscription Convert(PremiumSubscriptionResponse source);
    }
}
