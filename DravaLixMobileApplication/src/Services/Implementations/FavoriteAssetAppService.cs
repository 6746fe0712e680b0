/*
 * Forwards favorite-asset add, list and remove calls to the repository and logs any exception. Add
 * and remove rethrow after logging, so callers still see the failure. The list call logs and
 * returns null instead, so callers must handle a null result.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class FavoriteAssetAppService : IFavoriteAssetAppService
    {
        private readonly ILogger<FavoriteAssetAppService> iLogger;
        private readonly IFavoriteAssetRepository iFavoriteAssetRepository;

        public FavoriteAssetAppService(ILogger<FavoriteAssetAppService> iLogger
            , IFavoriteAssetRepository iFavoriteAssetRepository)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iFavoriteAssetRepository = iFavoriteAssetRepository ?? throw new ArgumentNullException(nameof(iFavoriteAssetRepository));
        }

        /// <summary>
        /// The asset's Id is used only to build the log message if the repository fails.
        /// </summary>
        public async Task AddAsync(Asset asset)
        {
            try
            {
                await iFavoriteAssetRepository.AddAsync(asset);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "There was an error adding as favorite the asset " + asset.Id);
                // A bare throw keeps the original exception and stack trace after logging.
                throw;
            }
        }

        public async Task<IEnumerable<Asset>> GetAsync()
        {
            try
            {
                // Awaited inside the try so that a faulted repository task is caught here instead
                // of reaching the caller.
                return await iFavoriteAssetRepository.GetAsync();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "There was an error getting the favorite assets");
                return null;
            }
        }

        public async Task RemoveAsync(string assetId)
        {
            try
            {
                await iFavoriteAssetRepository.RemoveAsync(assetId);
            }
            catch (Exception ex)
            {
                // Logged with the asset id, then rethrown unchanged like AddAsync's failures.
                iLogger.LogError(ex, "There was an error removing the favorite for asset " + assetId);
                throw;
            }
        }
    }
}
