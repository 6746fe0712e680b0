/*
 * Wraps lists of cached asset or tag entities into a CachedItem that carries the mapped DTOs and
 * an Expired flag. Both public overloads pass their per-item mapper to one generic helper, which
 * decides expiry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.DbEntities.Base;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Services.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class CachedItemMapper : ICachedItemMapper
    {
        private readonly IAssetDbMapper iAssetDbMapper;
        private readonly ITagDbMapper iTagDbMapper;

        public CachedItemMapper(
            IAssetDbMapper iAssetDbMapper,
            ITagDbMapper iTagDbMapper)
        {
            this.iAssetDbMapper = iAssetDbMapper ??
                throw new ArgumentNullException(nameof(iAssetDbMapper));
            this.iTagDbMapper = iTagDbMapper ??
                throw new ArgumentNullException(nameof(iTagDbMapper));
        }

        public CachedItem<IEnumerable<Asset>> Convert(IEnumerable<AssetDb> dbEntities) =>
            Convert(dbEntities, x => iAssetDbMapper.Convert(x));

        public CachedItem<IEnumerable<Tag>> Convert(IEnumerable<TagDb> dbEntities) =>
            Convert(dbEntities, x => iTagDbMapper.Convert(x));

        /// <summary>
        /// A null or empty input gives Expired true and no Data. Otherwise one stale row marks the
        /// whole set expired: with three tags, one past its ExpiredAt, Expired is true and Data
        /// still holds all three. Data is a deferred Select, so the mapper runs on each
        /// enumeration.
        /// </summary>
        private CachedItem<IEnumerable<T>> Convert<T, TItemDb>(
            IEnumerable<TItemDb> dbEntities,
            Func<TItemDb, T> mapper) where TItemDb : IExpirable
        {
            if (dbEntities.IsNullOrEmpty())
                return new CachedItem<IEnumerable<T>>()
                {
                    Expired = true
                };

            var now = DateTime.UtcNow;

            return new CachedItem<IEnumerable<T>>()
            {
                Data = dbEntities.Select(mapper),
                Expired = dbEntities.Any(x => x.ExpiredAt < now)
            };
        }
    }
}
