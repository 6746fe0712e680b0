// Stand-in for Plugin.InAppBilling's InAppBillingPurchase: one purchase as the store reports it.
namespace Plugin.InAppBilling
{
    public class InAppBillingPurchase
    {
        public string Id { get; set; }

        public string PurchaseToken { get; set; }

        public string ProductId { get; set; }

        public PurchaseState State { get; set; }

        public bool? IsAcknowledged { get; set; }

        public DateTime TransactionDateUtc { get; set; }
    }
}
