/*
 * Google store data for SubscribeAsync and RestorePurchasesAsync: a transaction id and a purchase
 * token.
 */
namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class GoogleSubscriptionRequest
    {
        public string TransactionId { get; set; }
        public string PurchaseToken { get; set; }
    }
}
