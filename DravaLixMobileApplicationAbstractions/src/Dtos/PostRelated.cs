/*
 * Compact summary that editorial messages carry as a related post: id, URL, title, content type,
 * publication time, summary, author, premium flag and image.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PostRelated
    {
        public Guid PostId { get; set; }

        public string PostUrl { get; set; }

        public string Title { get; set; }

        public string ContentType { get; set; }

        public DateTime PublicationDateUtc { get; set; }

        public string Summary { get; set; }

        public string AuthorName { get; set; }

        public string AuthorImageUrl { get; set; }

        public bool IsPremium { get; set; }

        public string ImageUrl { get; set; }
    }
}
