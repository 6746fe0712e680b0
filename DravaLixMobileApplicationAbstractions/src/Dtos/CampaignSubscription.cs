/*
 * One subscription offer within a campaign. It holds numeric price and saving values next to
 * preformatted display strings, a store product id for each platform, and light and dark template
 * URLs.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class CampaignSubscription
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// SavedPercentage is a string while SavedAmount is a decimal, so the display text and the
        /// numeric value live in separate fields.
        /// </summary>
        public string SavedPercentage { get; set; }

        public decimal SavedAmount { get; set; }

        public string AppleStoreId { get; set; }
        
        public string GoogleStoreId { get; set; }
        
        public string DisplayPrice { get; set; }
        
        public string DisplayPriceWithVAT { get; set; }
        
        public string SavedAmountDisplayPrice { get; set; }

        public int Position { get; set; }
        
        public int SubscriptionDays { get; set; }

        public bool IsDorverenChoice { get; set; }

        public string LightTemplateUrl { get; set; }
        
        public string DarkTemplateUrl { get; set; }
    }
}
