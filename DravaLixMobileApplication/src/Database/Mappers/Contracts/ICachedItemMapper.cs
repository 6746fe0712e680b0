/*
 * Turns a set of stored asset or tag rows into one CachedItem result, with one overload per row
 * type.
 */
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Services.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface ICachedItemMapper
    {
        CachedItem<IEnumerable<Asset>> Convert(IEnumerable<AssetDb> dbEntities);
        CachedItem<IEnumerable<Tag>> Convert(IEnumerable<TagDb> dbEntities);
    }
}
