/*
 * Lists available campaign subscriptions and reports whether a subscription was made through the
 * store.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IPremiumSubscriptionService
    {
        Task<IEnumerable<CampaignSubscription>> GetSubscriptionsAsync();
        Task<bool> DidSubscribeThroughTheStoreAsync();
    }
}
