/*
 * Pairs a Google purchase token with its transaction identifier.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class GoogleSubscription
    {
        public string TransactionId { get; set; }

        public string PurchaseToken { get; set; }
    }
}
