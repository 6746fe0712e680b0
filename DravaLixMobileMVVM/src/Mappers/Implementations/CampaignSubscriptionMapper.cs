/*
 * Copies a campaign offer field by field into its display copy, and back again. The first overload
 * adds the visualization type and code that the caller passes in, and the second drops them. Both
 * initializers list the same fifteen offer fields, so a field added to one class must be added to
 * both lists or it is lost on a round trip.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    /// <summary>
    /// Converts campaign offers in both directions; either overload returns null for null input.
    /// </summary>
    public class CampaignSubscriptionMapper : ICampaignSubscriptionMapper
    {
        /// <summary>
        /// The visualization arguments are stored as given, with no check against the offer, and a
        /// null code stays null.
        /// </summary>
        public CampaignSubscriptionLocalized Convert(CampaignSubscription source, VisualizationType visualizationType, string visualizationCode)
        {
            if (source == null) {
                return null;
            }

            // Prices are carried twice, as decimals and as display strings. The strings are copied
            // as they are and are not rebuilt from the decimals here.
            var destination = new CampaignSubscriptionLocalized() {
                Id                          = source.Id,
                Name                        = source.Name,
                Price                       = source.Price,
                SavedPercentage             = source.SavedPercentage,
                SavedAmount                 = source.SavedAmount,
                AppleStoreId                = source.AppleStoreId,
                GoogleStoreId               = source.GoogleStoreId,
                DisplayPrice                = source.DisplayPrice,
                DisplayPriceWithVAT         = source.DisplayPriceWithVAT,
                SavedAmountDisplayPrice     = source.SavedAmountDisplayPrice,
                Position                    = source.Position,
                SubscriptionDays            = source.SubscriptionDays,
                IsDorverenChoice            = source.IsDorverenChoice,
                LightTemplateUrl            = source.LightTemplateUrl,
                DarkTemplateUrl             = source.DarkTemplateUrl,
                VisualizationType           = visualizationType,
                VisualizationCode           = visualizationCode
            };

            return destination;
        }

        /// <summary>
        /// The visualization belongs to the campaign, not the offer, so it is not carried back.
        /// </summary>
        public CampaignSubscription Convert(CampaignSubscriptionLocalized source)
        {
            // Null gives null, the same as the other overload.
            if (source == null) {
                return null;
            }

            // Example: an offer converted with a visualization and then converted back matches the
            // original in all fifteen fields. Only the visualization type and code are lost.
            var destination = new CampaignSubscription() {
                Id                          = source.Id,
                Name                        = source.Name,
                Price                       = source.Price,
                SavedPercentage             = source.SavedPercentage,
                SavedAmount                 = source.SavedAmount,
                AppleStoreId                = source.AppleStoreId,
                GoogleStoreId               = source.GoogleStoreId,
                DisplayPrice                = source.DisplayPrice,
                DisplayPriceWithVAT         = source.DisplayPriceWithVAT,
                SavedAmountDisplayPrice     = source.SavedAmountDisplayPrice,
                Position                    = source.Position,
                SubscriptionDays            = source.SubscriptionDays,
                IsDorverenChoice            = source.IsDorverenChoice,
                LightTemplateUrl            = source.LightTemplateUrl,
                DarkTemplateUrl             = source.DarkTemplateUrl
            };

            return destination;
        }
    }
}
