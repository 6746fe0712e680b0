/*
 * A highlighted piece of content with its author, publication date, premium flag and the Guid of
 * the feed it belongs to.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Highlight
    {
        public Guid Id { get; set; }

        public string Title { get; set; }

        public string ContentShort { get; set; }

        public DateTime PublicationDate { get; set; }

        public string ImageUrl { get; set; }

        public string Url { get; set; }

        public Author Author { get; set; }

        /// <summary>
        /// ContentType is a raw int kept next to the PostType enum in Type; the two are separate
        /// fields.
        /// </summary>
        public int ContentType { get; set; }

        public PostType Type { get; set; }

        public bool IsPremium { get; set; }

        public Guid FeedId { get; set; }

        public ActionType Action { get; set; }
    }
}
