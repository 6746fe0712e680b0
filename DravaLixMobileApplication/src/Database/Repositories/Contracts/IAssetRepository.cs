/*
 * Local asset store: reads return CachedItem wrappers, for all assets, a filtered set or one by
 * id, alongside save and clear operations.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Dtos;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface IAssetRepository
    {
        Task<CachedItem<IEnumerable<Asset>>> GetAsync();
        Task<CachedItem<IEnumerable<Asset>>> GetAsync(AssetFilter filterDto);
        Task<CachedItem<Asset>> GetByIdAsync(string id);
        Task SaveAsync(IEnumerable<Asset> assets);
        Task ClearAsync();
    }
}
