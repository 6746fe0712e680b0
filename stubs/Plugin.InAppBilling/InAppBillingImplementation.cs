// Stand-in for Plugin.InAppBilling's store connection (billing stand-in): it answers unpaid - no products, no purchases, and a purchase attempt gives no purchase.
using Android.BillingClient.Api;

namespace Plugin.InAppBilling
{
    public class InAppBillingImplementation : IInAppBilling
    {
        /// <summary>
        /// Raised on Android when the store reports changed purchases (a pending purchase
        /// completing); nothing is ever bought here, so it is never raised.
        /// </summary>
        public static Action<BillingResult, List<InAppBillingPurchase>> OnAndroidPurchasesUpdated { get; set; }

        public bool IsConnected { get; private set; }

        public Task<bool> ConnectAsync(bool enablePendingPurchases = true)
        {
            IsConnected = true;
            return Task.FromResult(true);
        }

        public Task DisconnectAsync()
        {
            IsConnected = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The store knows no products here.
        /// </summary>
        public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
            => Task.FromResult(Enumerable.Empty<InAppBillingProduct>());

        /// <summary>
        /// Nothing was ever bought here.
        /// </summary>
        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
            => Task.FromResult(Enumerable.Empty<InAppBillingPurchase>());

        /// <summary>
        /// The attempt is not paid, so no purchase comes back.
        /// </summary>
        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null)
            => Task.FromResult<InAppBillingPurchase>(null);

        /// <summary>
        /// No token belongs to a purchase made here, so none is acknowledged.
        /// </summary>
        public Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier)
            => Task.FromResult((transactionIdentifier ?? Array.Empty<string>()).Select(x => (x, false)).ToList().AsEnumerable());
    }
}
