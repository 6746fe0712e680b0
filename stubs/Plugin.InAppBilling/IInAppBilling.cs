// Stand-in for Plugin.InAppBilling's IInAppBilling: the connection to the platform's store.
namespace Plugin.InAppBilling
{
    public interface IInAppBilling
    {
        bool IsConnected { get; }

        Task<bool> ConnectAsync(bool enablePendingPurchases = true);

        Task DisconnectAsync();

        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);

        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);

        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null);

        /// <summary>
        /// Acknowledges the purchases with the given tokens; answers each token with whether it
        /// was acknowledged.
        /// </summary>
        Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier);
    }
}
