/*
 * Converts tags to stored rows and back; culture and timestamps for the row are supplied by the
 * caller.
 */
using System;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface ITagDbMapper
    {
        TagDb Convert(Tag source, string cultureName, DateTime updatedAt, DateTime expiredAt);
        Tag Convert(TagDb source);
    }
}
