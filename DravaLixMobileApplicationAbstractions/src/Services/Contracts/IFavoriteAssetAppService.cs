/*
 * Favorite asset store: list favorites, add an Asset, and remove one by its string id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IFavoriteAssetAppService
    {
        Task<IEnumerable<Asset>> GetAsync();
        Task AddAsync(Asset asset);
        Task RemoveAsync(string id);
    }
}
