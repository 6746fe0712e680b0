/*
 * Ad settings: a banner unit id, how many interactions pass between ads, and, for each culture, a
 * dictionary of AdMob unit ids.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class AdOptions
    {
        public string AdBannerUnitId { get; set; }
        
        public int NumInteractionsBetweenAds { get; set; }

        public IEnumerable<AdMobUnitId> AdMobUnitIds { get; set; }
    }

    public class AdMobUnitId
    {
        public string Culture { get; set; }

        public Dictionary<string, string> AdUnits { get; set; }
    }

    
}
