/*
 * Copies a campaign subscription response field by field into the app's CampaignSubscription,
 * returning null for a null response. Position is carried over so the campaign mapper can sort the
 * plans by it. Both store identifiers and both the light and dark template URLs are kept, so the
 * choice between them is left to the caller.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class CampaignSubscriptionResponseMapper : ICampaignSubscriptionResponseMapper
    {
        public CampaignSubscription Convert(CampaignSubscriptionResponse source)
        {
            if (source == null)
                return null;

            // Nothing is converted or checked; raw and display forms of the prices travel side by
            // side.
            return new CampaignSubscription
            {
                Id = source.Id,
                Name = source.Name,
                Price = source.Price,
                SavedPercentage = source.SavedPercentage,
                SavedAmount = source.SavedAmount,
                AppleStoreId = source.AppleStoreId,
                GoogleStoreId = source.GoogleStoreId,
                DisplayPrice = source.DisplayPrice,
                SavedAmountDisplayPrice = source.SavedAmountDisplayPrice,
                Position = source.Position,
                SubscriptionDays = source.SubscriptionDays,
                IsDorverenChoice = source.IsDorverenChoice,
                LightTemplateUrl = source.LightTemplateUrl,
                DarkTemplateUrl = source.DarkTemplateUrl
            };
        }
    }
}
