/*
 * Maps tags to SQLite rows and back; null input gives null output.
 */
using System;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class TagDbMapper : ITagDbMapper
    {
        public TagDb Convert(Tag source, string cultureName, DateTime updatedAt, DateTime expiredAt)
        {
            if (source is null)
                return null;

            // Only Id and Name come from the tag; culture and both timestamps are taken from the
            // arguments.
            return new TagDb
            {
                Id = source.Id,
                Name = source.Name,
                CultureName = cultureName,
                UpdatedAt = updatedAt,
                ExpiredAt = expiredAt,
            };
        }

        public Tag Convert(TagDb source)
        {
            if (source is null)
                return null;

            // CultureName, UpdatedAt and ExpiredAt are dropped, so a tag read back does not show
            // which culture it was stored for.
            return new Tag
            {
                Id = source.Id,
                Name = source.Name
            };
        }
    }
}
