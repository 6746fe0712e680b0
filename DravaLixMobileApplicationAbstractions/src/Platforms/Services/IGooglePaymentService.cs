/*
 * Google store purchase contract: buy a campaign subscription for a user, restore purchases, and
 * register for pending purchases.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IGooglePaymentService
    {
        /// <summary>
        /// visitorCountry is optional and defaults to null, matching the Apple contract.
        /// </summary>
        Task<GoogleSubscription> PurchaseSubscriptionAsync(CampaignSubscription premiumSubscription, User user, string visitorCountry = null);
        Task<bool> RestorePurchasesAsync(User user, Campaign campaign);
        Task RegisterForPendingPurchasesAsync();
    }
}
