/*
 * Maps an asset to a favorite-marker row and back, keeping only the Id; null input gives null
 * output.
 */
using System;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class FavoriteAssetDbMapper : IFavoriteAssetDbMapper
    {
        public FavoriteAssetDb Convert(Asset source)
        {
            if (source is null)
                return null;

            return new FavoriteAssetDb
            {
                Id = source.Id
            };
        }

        public Asset Convert(FavoriteAssetDb source)
        {
            if (source is null)
                return null;

            // Every property of the rebuilt Asset other than Id keeps its default value.
            return new Asset
            {
                Id = source.Id
            };
        }
    }
}
