// Stand-in for Plugin.InAppBilling's product types: a store product with its prices (in micros) and the store's own extras.
namespace Plugin.InAppBilling
{
    public class InAppBillingProduct
    {
        public string ProductId { get; set; }

        /// <summary>
        /// The price in millionths of the currency unit.
        /// </summary>
        public long MicrosPrice { get; set; }

        public string LocalizedPrice { get; set; }

        public string CurrencyCode { get; set; }

        public InAppBillingProductAndroidExtras AndroidExtras { get; set; }

        public InAppBillingProductAppleExtras AppleExtras { get; set; }
    }

    public class InAppBillingProductAndroidExtras
    {
        public List<SubscriptionOfferDetail> SubscriptionOfferDetails { get; set; } = new List<SubscriptionOfferDetail>();
    }

    public class SubscriptionOfferDetail
    {
        public List<PricingPhase> PricingPhases { get; set; } = new List<PricingPhase>();
    }

    public class PricingPhase
    {
        public long PriceAmountMicros { get; set; }
    }

    public class InAppBillingProductAppleExtras
    {
        public InAppBillingProductDiscount IntroductoryOffer { get; set; }
    }

    public class InAppBillingProductDiscount
    {
        /// <summary>
        /// The discounted price in millionths of the currency unit.
        /// </summary>
        public long Price { get; set; }
    }
}
