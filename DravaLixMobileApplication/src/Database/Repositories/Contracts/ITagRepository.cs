/*
 * Local tag store partitioned by culture name: reads and saves tags for one culture, clears all,
 * or clears every culture except the given one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Dtos;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface ITagRepository
    {
        Task<CachedItem<IEnumerable<Tag>>> GetAsync(string cultureName);
        Task SaveAsync(IEnumerable<Tag> tags, string cultureName);
        Task ClearAsync();
        Task ClearOtherCulturesAsync(string cultureName);
    }
}
