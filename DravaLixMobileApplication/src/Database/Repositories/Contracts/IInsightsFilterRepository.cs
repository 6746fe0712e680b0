/*
 * Reads, saves and clears the locally stored insights filter, handled as a single InsightsFilter
 * object.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface IInsightsFilterRepository
    {
        Task<InsightsFilter> GetAsync();
        Task SaveAsync(InsightsFilter insightsFilter);
        Task ClearAsync();
    }
}
