/*
 * Data for one post: id, title, URL, numeric content type, company, author, feed, publication
 * date, tags, image and language. Small helper types carry named links, image URLs and the
 * culture.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class PostCreatedMessage
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string FullUrl { get; set; }
        /// <summary>
        /// ContentTypeId is a plain int rather than the ContentType enum, so values outside that
        /// enum are not rejected here.
        /// </summary>
        public int ContentTypeId { get; set; }
        /// <summary>
        /// Company, Author and each entry in Tags share the UrlItemMessage shape: an id, a name and
        /// a URL.
        /// </summary>
        public UrlItemMessage Company { get; set; }
        public UrlItemMessage Author { get; set; }
        public Guid FeedId { get; set; }
        public DateTime PublicationDate { get; set; }
        public List<UrlItemMessage> Tags { get; set; }
        public ImageMessage Image { get; set; }
        public LanguageMessage Language { get; set; }
    }

    public class UrlItemMessage
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
    }

    public class ImageMessage
    {
        public string Url { get; set; }
        /// <summary>
        /// A second image URL alongside Url, for the extra-small size.
        /// </summary>
        public string Url_XtraSmall { get; set; }
    }

    public class LanguageMessage
    {
        public Guid Id { get; set; }
        public string CultureName { get; set; }
    }
}
