/*
 * Builds a search query string from a post filter. GetPredicates collects up to three escaped
 * pairs, query, hitsPerPage and filters, and GetQueryString joins them with "&" and no leading
 * "?". The filters value comes from GetFacetFilters: a culture clause, then category and tag
 * groups. Items inside each group are joined with OR in parentheses, and the clauses are joined
 * with AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public static class PostFilterRequestExtensions
    {
        public static string GetQueryString(this PostFilterRequest source)
        {
            var result = "";

            foreach (var predicate in GetPredicates(source))
            {
                var separator = string.IsNullOrWhiteSpace(result) ? "" : "&";
                result = $"{result}{separator}{predicate.Key}={predicate.Value}";
            }

            return result;
        }

        private static Dictionary<string, string> GetPredicates(PostFilterRequest source)
        {
            var predicates = new Dictionary<string, string>();

            if (!string.IsNullOrWhiteSpace(source.Query))
            {
                // Escaped here; a blank or whitespace query is left out.
                predicates.Add("query", Uri.EscapeDataString(source.Query));
            }

            if (source.Take.HasValue)
            {
                // Zero is still sent, since only a missing Take is skipped.
                predicates.Add("hitsPerPage", source.Take.Value.ToString());
            }

            var filter = GetFacetFilters(source);
            if (!string.IsNullOrWhiteSpace(filter))
            {
                // The whole expression is escaped once, so its spaces and colons are encoded too.
                predicates.Add("filters", Uri.EscapeDataString(filter));
            }

            return predicates;
        }

        /// <summary>
        /// Each returns an empty string for a blank input, so only clauses after the first get a
        /// separator.
        /// </summary>
        private static Func<string, string> OrSeparator => (str) => string.IsNullOrWhiteSpace(str) ? "" : " OR ";
        private static Func<string, string> AndSeparator => (str) => string.IsNullOrWhiteSpace(str) ? "" : " AND ";

        private static string GetFacetFilters(PostFilterRequest source)
        {
            var filters = "";

            if (!string.IsNullOrWhiteSpace(source.CultureName))
            {
                // If ToCultureInfo yields null, the null-conditional leaves nothing after
                // "CultureName:".
                filters += $"CultureName:{source.CultureName.ToCultureInfo()?.TwoLetterISOLanguageName}";
            }

            if (source.Categories != null && source.Categories.Any())
            {
                var categoryFilter = "";

                foreach (var category in source.Categories)
                {
                    categoryFilter += $"{OrSeparator(categoryFilter)}Category:'{category}'";
                }

                // For Categories ["A", "B"] and Tags ["x"], with no culture, filters becomes
                // "(Category:'A' OR Category:'B') AND (Tags:'x')".
                filters += $"{AndSeparator(filters)}({categoryFilter})";
            }

            if (source.Tags != null && source.Tags.Any())
            {
                var tagsFilter = "";

                foreach (var tag in source.Tags)
                {
                    tagsFilter += $"{OrSeparator(tagsFilter)}Tags:'{tag}'";
                }

                filters += $"{AndSeparator(filters)}({tagsFilter})";
            }

            return filters;
        }
    }
}
