/*
 * Loads, saves and clears the stored InsightsFilter, each asynchronously.
 */
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IInsightsFilterAppService
    {
        Task<InsightsFilter> GetAsync();
        Task SaveAsync(InsightsFilter insightsFilter);
        Task ClearAsync();
    }
}
