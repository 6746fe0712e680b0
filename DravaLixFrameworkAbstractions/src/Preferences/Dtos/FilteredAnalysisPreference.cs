using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.Preferences.Dtos
{
    /// <summary>
    /// Tags the user filters the analysis list by.
    /// </summary>
    public class FilteredAnalysisPreference
    {
        public IEnumerable<string> Values { get; set; }
    }
}
