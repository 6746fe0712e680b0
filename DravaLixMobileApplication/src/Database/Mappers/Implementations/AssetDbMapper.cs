/*
 * Copies asset fields between the Asset DTO and the AssetDb storage entity in both directions, and
 * returns null when given null either way. The update and expiry times supplied by the caller are
 * written only on the way into storage. Reading back drops them, so freshness has to be judged on
 * the entity before it is converted.
 */
using System;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class AssetDbMapper : IAssetDbMapper
    {
        /// <summary>
        /// The times come from the caller, so every asset in a batch saved together can share one
        /// UpdatedAt and one ExpiredAt.
        /// </summary>
        public AssetDb Convert(Asset source, DateTime updateAt, DateTime expiredAt)
        {
            if (source == null)
                return null;

            return new AssetDb()
            {
                Id = source.Id,
                Name = source.Name,
                Description = source.Description,
                TypeDescription = source.TypeDescription,
                DecimalPlaces = source.DecimalPlaces,
                Order = source.Order,
                UpdatedAt = updateAt,
                ExpiredAt = expiredAt,
                ProviderCode = source.ProviderCode
            };
        }

        public Asset Convert(AssetDb source)
        {
            if (source == null)
                return null;

            return new Asset()
            {
                Id = source.Id,
                Name = source.Name,
                Description = source.Description,
                TypeDescription = source.TypeDescription,
                DecimalPlaces = source.DecimalPlaces,
                Order = source.Order,
                ProviderCode = source.ProviderCode
            };

        }
    }
}
