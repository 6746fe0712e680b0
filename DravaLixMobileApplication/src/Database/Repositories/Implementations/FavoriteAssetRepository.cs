/*
 * Persists the user's favorite assets in the local SQLite database as one FavoriteAssetDb row per
 * asset, converted by the favorite-asset mapper in both directions. Each call first gets the
 * database from the factory. Failures are logged with a short message and rethrown, not swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.Application.Database.DbEntities;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class FavoriteAssetRepository : IFavoriteAssetRepository
    {
        /* Fields */
        private readonly ILogger iLogger;
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly IFavoriteAssetDbMapper iFavoriteAssetDbMapper;

        /* Constructors */
        public FavoriteAssetRepository(
            ILogger<AssetRepository> iLogger,
            ILocalDatabaseFactory iLocalDatabaseFactory,
            IFavoriteAssetDbMapper iFavoriteAssetDbMapper)
        {
            this.iLogger = iLogger ??
                throw new ArgumentNullException(nameof(iLogger));
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ??
                throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iFavoriteAssetDbMapper = iFavoriteAssetDbMapper ??
                throw new ArgumentNullException(nameof(iFavoriteAssetDbMapper));
        }

        /* Methods */
        public async Task<IEnumerable<Asset>> GetAsync()
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // The whole table is loaded; the mapping to Asset is deferred, so each enumeration
                // of the result runs the mapper again over the loaded rows.
                var assetsDb = await database.Table<FavoriteAssetDb>().ToListAsync();
                var assets = assetsDb?
                    .Select(asset => iFavoriteAssetDbMapper.Convert(asset));

                iLogger.LogDebug("Retrieved assets: {0}", assets);
                return assets;
            }
            catch (Exception ex)
            {
                // A read failure is not turned into an empty list; after logging, the caller
                // receives the original exception.
                iLogger.LogError(ex, "Error getting favorite assets.");
                throw;
            }
        }

        public async Task AddAsync(Asset asset)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                var dbEntity = iFavoriteAssetDbMapper.Convert(asset);

                // Insert-or-replace keyed on the entity's Id means adding an asset that is already
                // a favorite overwrites its row instead of adding a duplicate.
                _ = await database.InsertOrReplaceAsync(dbEntity, typeof(FavoriteAssetDb));
                iLogger.LogDebug($"Added asset {dbEntity.Id} as favorite");
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error adding favorite asset.");
                throw;
            }
        }

        public async Task RemoveAsync(string assetId)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // The asset ID is a string compared for exact equality; an ID with no row leaves
                // the table unchanged and raises nothing.
                var asset = await database.Table<FavoriteAssetDb>().FirstOrDefaultAsync(x => x.Id == assetId);

                if (asset != null)
                    _ = await database.DeleteAsync(asset);

            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error removing favorite asset.");
                throw;
            }
        }
    }
}
