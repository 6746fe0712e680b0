/*
 * Bundles a campaign's end date, its visualization type and code, and its subscription offers.
 * IsLoaded is a flag kept apart from the data itself.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Campaign
    {
        public DateTime EndDate { get; set; }

        public VisualizationType VisualizationType { get; set; }
        
        public string VisualizationCode { get; set; }

        public List<CampaignSubscription> CampaignSubscriptions { get; set; }

        public bool IsLoaded { get; set; }
    }
}
