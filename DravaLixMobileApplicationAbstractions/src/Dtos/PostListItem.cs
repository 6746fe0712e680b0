/*
 * Flattened post summary. Author and company names and URLs are plain strings here, not the nested
 * objects that PostDetails uses.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PostListItem
    {
        public Guid BusinessId { get; set; }

        public string Title { get; set; }

        public string Summary { get; set; }

        public string Category { get; set; }

        public List<string> Tags { get; set; }

        public DateTime PublicationTime { get; set; }

        public string ImageUrl { get; set; }

        public string FullUrl { get; set; }

        public string AuthorName { get; set; }

        public string AuthorImageUrl { get; set; }

        public string CompanyName { get; set; }

        public string AuthorUrl { get; set; }

        public string CompanyUrl { get; set; }

        public bool IsPremium { get; set; }

        /// <summary>
        /// Returns Title, so the item shows as its title wherever it is turned into text; a null
        /// Title gives null.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
