/*
 * Apple store data for SubscribeAsync and RestorePurchasesAsync: receipt data and a transaction
 * id.
 */
namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class AppleSubscriptionRequest
    {
        public string ReceiptData { get; set; }
        public string TransactionId { get; set; }
    }
}
