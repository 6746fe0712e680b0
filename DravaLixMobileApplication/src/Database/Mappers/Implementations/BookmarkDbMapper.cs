/*
 * Converts between the PostListItem DTO and the BookmarkDb entity kept for bookmarked posts,
 * renaming fields on the way: BusinessId becomes Id, PublicationTime becomes PublicationDate,
 * FullUrl becomes Url and Summary becomes HtmlContent. Tags are saved twice, as the list itself
 * and as a JSON string, and only the JSON string is read back.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class BookmarkDbMapper : IBookmarkDbMapper
    {
        /// <summary>
        /// One options instance serves both directions, so tags are written and read with the same
        /// JSON settings; null properties are left out when writing.
        /// </summary>
        private static readonly JsonSerializerOptions serializerSettings = new JsonSerializerOptions()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        public BookmarkDb Convert(PostListItem source)
        {
            if (source == null)
                return null;

            return new BookmarkDb()
            {
                Id = source.BusinessId,
                Title = source.Title,
                Category = source.Category,
                AuthorName = source.AuthorName,
                CompanyName = source.CompanyName,
                AuthorImageUrl = source.AuthorImageUrl,
                PublicationDate = source.PublicationTime,
                ImageUrl = source.ImageUrl,
                Tags = source.Tags,
                TagsBlobbed = JsonSerializer.Serialize(source.Tags, serializerSettings),
                Url = source.FullUrl,
                HtmlContent = source.Summary
            };
        }

        public PostListItem Convert(BookmarkDb source)
        {
            if (source == null)
                return null;

            return new PostListItem()
            {
                BusinessId = source.Id,
                Title = source.Title,
                Category = source.Category,
                AuthorName = source.AuthorName,
                CompanyName = source.CompanyName,
                AuthorImageUrl = source.AuthorImageUrl,
                PublicationTime = source.PublicationDate,
                ImageUrl = source.ImageUrl,
                Tags = JsonSerializer.Deserialize<System.Collections.Generic.List<string>>(source.TagsBlobbed, serializerSettings),
                FullUrl = source.Url,
                Summary = source.HtmlContent
            };
        }
    }
}
