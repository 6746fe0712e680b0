/*
 * Post search filter that PostFilterRequestExtensions turns into a query string; a null Take
 * leaves the page size out.
 */
using System.Collections.Generic;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class PostFilterRequest
    {
        public string Query { get; set; }
        public int? Take { get; set; }
        public IEnumerable<string> Categories { get; set; }
        public string CultureName { get; set; }
        public IEnumerable<string> Tags { get; set; }
    }
}
