/*
 * SQLite row for one bookmarked post, keyed by a Guid, holding the list-item fields and HTML
 * content needed to show it.
 */
using System;
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class BookmarkDb : EntityDbBase
    {
        [PrimaryKey]
        public Guid Id { get; set; }
        public string Category { get; set; }
        public string Title { get; set; }
        public string AuthorName { get; set; }
        public string CompanyName { get; set; }
        public string AuthorImageUrl { get; set; }
        public DateTime PublicationDate { get; set; }
        public string ImageUrl { get; set; }

        /// <summary>
        /// Tags is not a table column; the SQLite extension library serializes it into the
        /// TagsBlobbed text column and restores it from there.
        /// </summary>
        [TextBlob(nameof(TagsBlobbed))]
        public List<string> Tags { get; set; }
        public string TagsBlobbed { get; set; }
        public string Url { get; set; }
        public string HtmlContent { get; set; }
    }
}
