using System.Collections.Generic;

namespace DravaLix.Mobile.Droid.Options;

public class AndroidOptions
{
    
}

/// <summary>
/// Holds ad unit identifiers for one culture, looked up by key in AdUnits.
/// </summary>
public class AdMobUnitId
{
    /// <summary>
    /// Gets or sets the culture.
    /// </summary>
    public string Culture { get; set; }

    /// <summary>
    /// Gets or sets the ad units.
    /// </summary>
    public Dictionary<string, string> AdUnits { get; set; }
}
