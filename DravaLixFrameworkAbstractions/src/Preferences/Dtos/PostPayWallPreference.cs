using System;
using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.Preferences.Dtos
{
    /// <summary>
    /// Posts read in the current pay-wall period and when the period ends.
    /// </summary>
    public class PostPayWallPreference
    {
        public List<Guid> PostIdsRead { get; set; }

        public DateTime NextExpirationAt { get; set; }
    }
}
