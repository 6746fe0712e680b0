using System.Collections.Generic;

namespace DravaLix.Framework.Abstractions.Preferences.Dtos
{
    /// <summary>
    /// News tags the user filters the news list by.
    /// </summary>
    public class FilteredNewsPreference
    {
        public IEnumerable<string> Values { get; set; }
    }
}
