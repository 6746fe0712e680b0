/*
 * A list of campaign subscription offers from options, reusing the CampaignSubscription DTO.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class SubscriptionOptions
    {
       public IEnumerable<CampaignSubscription> CampaignSubscriptions { get; set; }
    }
}
