/*
 * Plain property bag with no logic, filled and read back by the campaign subscription mapper.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.MVVM.Models
{
    /// <summary>
    /// Display copy of a campaign offer, carrying the campaign's visualization with it.
    /// </summary>
    public class CampaignSubscriptionLocalized
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// The saved percentage is text while SavedAmount is a number, so no arithmetic is done on
        /// the percentage here.
        /// </summary>
        public string SavedPercentage { get; set; }
        public decimal SavedAmount { get; set; }
        public string AppleStoreId { get; set; }
        public string GoogleStoreId { get; set; }
        /// <summary>
        /// Display prices are preformatted text kept next to the decimal Price, and nothing here
        /// recomputes them.
        /// </summary>
        public string DisplayPrice { get; set; }
        public string DisplayPriceWithVAT { get; set; }
        public string SavedAmountDisplayPrice { get; set; }
        public int Position { get; set; }
        public int SubscriptionDays { get; set; }
        public bool IsDorverenChoice { get; set; }
        public string LightTemplateUrl { get; set; }
        public string DarkTemplateUrl { get; set; }
        /// <summary>
        /// Only these last two properties are not copied back when the mapper converts to an offer.
        /// </summary>
        public VisualizationType VisualizationType { get; set; }
        public string VisualizationCode { get; set; }
    }
}
