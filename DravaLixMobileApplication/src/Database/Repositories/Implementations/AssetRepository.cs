/*
 * Reads and writes cached asset rows in the local SQLite database through sqlite-net. GetAsync
 * builds a query from an optional AssetFilter, GetByIdAsync fetches one row, SaveAsync upserts
 * assets stamped with an expiry taken from DatabaseOptions, and ClearAsync empties the table. The
 * mappers turn AssetDb rows into Asset DTOs and back. Results come wrapped in CachedItem so
 * callers can tell when the expiry set by SaveAsync has passed.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Options;
using DravaLix.Mobile.Application.Services.Dtos;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class AssetRepository : IAssetRepository
    {
        private readonly ILogger iLogger;
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly IAssetDbMapper iAssetDbMapper;
        private readonly ICachedItemMapper iCachedItemMapper;
        private readonly IOptionsMonitor<DatabaseOptions> iOptionsMonitor;

        public AssetRepository(
            ILogger<AssetRepository> iLogger,
            ILocalDatabaseFactory iLocalDatabaseFactory,
            IAssetDbMapper iAssetDbMapper,
            ICachedItemMapper iCachedItemMapper,
            IOptionsMonitor<DatabaseOptions> iOptionsMonitor)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ?? throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iAssetDbMapper = iAssetDbMapper ?? throw new ArgumentNullException(nameof(iAssetDbMapper));
            this.iCachedItemMapper = iCachedItemMapper ?? throw new ArgumentNullException(nameof(iCachedItemMapper));
            this.iOptionsMonitor = iOptionsMonitor ?? throw new ArgumentNullException(nameof(iOptionsMonitor));
        }

        /// <summary>
        /// Same as GetAsync(null): no predicates and no limit, so every stored asset is returned.
        /// </summary>
        public async Task<CachedItem<IEnumerable<Asset>>?> GetAsync()
        {
            return await this.GetAsync(null);
        }

        /// <summary>
        /// A null result means the query threw and the error was logged; a query that matches no
        /// rows still goes through the cached-item mapper.
        /// </summary>
        public async Task<CachedItem<IEnumerable<Asset>>?> GetAsync(AssetFilter? filterDto)
        {
            try
            {
                var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();
                var query = database.Table<AssetDb>();

                // Each predicate narrows the query further, so several filters combine with AND.
                foreach (Expression<Func<AssetDb, bool>> predicate in this.GetPredicates(filterDto))
                {
                    query = query.Where(predicate);
                }

                // Take is applied after all predicates, so it limits the filtered rows; e.g.
                // AssetIds with three ids and Take 2 yields at most two of those three rows.
                if (filterDto?.Take is not null)
                {
                    query = query.Take((int)filterDto.Take);
                }

                var assetsDb = await query.ToListAsync();

                return this.iCachedItemMapper.Convert(assetsDb);
            }
            catch (Exception e)
            {
                this.iLogger.LogError(e, "Error getting assets.");
                return null;
            }
        }

        /// <summary>
        /// Unlike GetAsync, database errors are not caught here and reach the caller; a null id and
        /// a missing row both return null.
        /// </summary>
        public async Task<CachedItem<Asset>?> GetByIdAsync(string id)
        {
            if (id is null)
            {
                return null;
            }

            var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();
            var assetDb = await database.Table<AssetDb>()
                .FirstOrDefaultAsync(asset => asset.Id == id);

            if (assetDb is null)
            {
                return null;
            }

            // Expired is true once the stored ExpiredAt is earlier than now, e.g. a row saved at
            // 10:00 with AssetDbExpMinutes 30 reads as expired from 10:30 on.
            return new CachedItem<Asset>
            {
                Data = this.iAssetDbMapper.Convert(assetDb),
                Expired = assetDb.ExpiredAt < DateTime.UtcNow
            };
        }

        public async Task SaveAsync(IEnumerable<Asset>? assets)
        {
            // Both stamps are taken once per call, so every row in one save shares the same update
            // and expiry times; CurrentValue is read on each call, so a changed option applies to
            // the next save.
            var updateAt = DateTime.UtcNow;
            var expiredAt = DateTime.UtcNow.AddMinutes(this.iOptionsMonitor.CurrentValue.AssetDbExpMinutes);

            // Select is lazy, so each asset is converted only when the loop below reaches it.
            var dbEntities = assets?.Select(x => this.iAssetDbMapper.Convert(x, updateAt, expiredAt));
            var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();

            // Each row gets its own InsertOrReplaceAsync call, which replaces a row with the same
            // primary key instead of adding a duplicate; the rows are not grouped into one
            // transaction.
            foreach (var dbEntity in dbEntities!)
            {
                await database.InsertOrReplaceAsync(dbEntity);
            }
        }

        public async Task ClearAsync()
        {
            var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();
            // The table name comes from the entity class name, so this statement reaches the right
            // table only while AssetDb maps to a table of that name.
            var countResult = await database.ExecuteAsync($"DELETE FROM {nameof(AssetDb)}");

            if (countResult > 0)
            {
                this.iLogger.LogDebug("Deleting assets.");
            }
        }

        /// <summary>
        /// Returns an empty list for a null filter or empty AssetIds, which leaves the query
        /// unfiltered; otherwise one predicate keeps rows whose Id is in AssetIds.
        /// </summary>
        private IEnumerable<Expression<Func<AssetDb, bool>>> GetPredicates(AssetFilter? filter)
        {
            var predicates = new List<Expression<Func<AssetDb, bool>>>();

            if (filter is null)
            {
                return predicates;
            }

            if (!filter.AssetIds.IsNullOrEmpty())
            {
                predicates.Add(x => filter.AssetIds!.Contains(x.Id));
            }
            return predicates;
        }
    }

}
