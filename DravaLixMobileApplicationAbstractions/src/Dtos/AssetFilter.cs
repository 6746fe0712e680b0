/*
 * Selects assets by a list of ids; a null Take leaves the count unset.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class AssetFilter
    {
        public IList<string> AssetIds { get; set; }

        public int? Take { get; set; }
    }
}
