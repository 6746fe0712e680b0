/*
 * Local favorite-asset store: lists favorites as Asset objects, adds an asset and removes one by
 * its string id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface IFavoriteAssetRepository
    {
        Task<IEnumerable<Asset>> GetAsync();
        Task AddAsync(Asset asset);
        Task RemoveAsync(string assetId);
    }
}
