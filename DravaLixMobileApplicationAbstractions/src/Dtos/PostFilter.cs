/*
 * Search filter for posts: query text, an optional Take count, category and tag names, and a
 * culture.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PostFilter
    {
        public string Query { get; set; }

        public int? Take { get; set; }

        public IEnumerable<string> Categories { get; set; }

        public string CultureName { get; set; }

        public IEnumerable<string> Tags { get; set; }
    }
}
