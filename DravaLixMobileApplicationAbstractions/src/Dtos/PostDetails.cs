/*
 * Full content of a post: title, summary, HTML body, publication date, URL, author, company, an
 * optional video, an image map and tags. PostAuthor, PostCompany and PostTag each carry only an Id
 * and a Name.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PostDetails
    {
        public Guid Id { get; set; }

        public string Title { get; set; }

        public string Summary { get; set; }

        public string HTML { get; set; }

        public DateTime PublicationDate { get; set; }

        public string Url { get; set; }

        public PostAuthor Author { get; set; }

        public PostCompany Company { get; set; }

        public Video Video { get; set; }

        /// <summary>
        /// Images are stored as string keys mapped to string values; this class does not fix the
        /// key scheme.
        /// </summary>
        public IDictionary<string, string> Image { get; set; }

        public IEnumerable<PostTag> Tags { get; set; }
    }

    public class PostAuthor
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }

    public class PostCompany
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }

    public class PostTag
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }

    public class Video
    {
        public string VideoUrl { get; set; }

        public int Duration { get; set; }
    }
}
