/*
 * Pairs an App Store receipt payload with its transaction identifier.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class AppleSubscription
    {
        public string ReceiptData { get; set; }
        public string TransactionId { get; set; }
    }
}
