using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.Preferences.Dtos
{
    /// <summary>
    /// Assets the user filters the rates list by.
    /// </summary>
    public class FilteredAssetsPreference
    {
        public IEnumerable<string> Values { get; set; }
    }
}
