/*
 * Converts campaign settings into a Campaign, handing each subscription to the injected
 * subscription mapper and sorting the results by Position. The numeric visualization code is cast
 * directly to the VisualizationType enum, and the campaign is flagged as loaded.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Linq;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class CampaignResponseMapper : ICampaignResponseMapper
    {
        private readonly ICampaignSubscriptionResponseMapper iCampaignSubscriptionResponseMapper;

        public CampaignResponseMapper(ICampaignSubscriptionResponseMapper iCampaignSubscriptionResponseMapper)
        {
            this.iCampaignSubscriptionResponseMapper = iCampaignSubscriptionResponseMapper ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionResponseMapper));
        }

        public Campaign Convert(CampaignSettingsResponse source)
        {
            if (source == null)
                return null;

            // A null subscription list leaves CampaignSubscriptions null rather than empty;
            // OrderBy is stable, so plans with equal positions keep the response's order.
            return new Campaign
            {
                EndDate = source.EndDate,
                VisualizationType = (VisualizationType)source.VisualizationCode,
                CampaignSubscriptions = source.CampaignSubscriptions?.Select(x => iCampaignSubscriptionResponseMapper.Convert(x)).OrderBy(x => x.Position).ToList(),
                IsLoaded = true,
                VisualizationCode = source.CampaignVisualizationCode
            };
        }
    }
}
