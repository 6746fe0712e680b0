/*
 * Hands insights-filter get, save and clear calls directly to the repository. Its tasks are
 * returned without awaiting, so results and exceptions reach callers exactly as the repository
 * produces them.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class InsightsFilterAppService : IInsightsFilterAppService
    {
        private readonly IInsightsFilterRepository iInsightsFilterRepository;

        /// <summary>
        /// A null repository is rejected at construction, so later calls use the field without
        /// checks.
        /// </summary>
        public InsightsFilterAppService(IInsightsFilterRepository iInsightsFilterRepository)
        {
            this.iInsightsFilterRepository = iInsightsFilterRepository ?? throw new ArgumentNullException(nameof(iInsightsFilterRepository));
        }

        public Task<InsightsFilter> GetAsync()
        {
            return iInsightsFilterRepository.GetAsync();
        }

        /// <summary>
        /// The filter is not validated here; the repository alone decides what to store.
        /// </summary>
        public Task SaveAsync(InsightsFilter insightsFilter)
        {
            return iInsightsFilterRepository.SaveAsync(insightsFilter);
        }

        public Task ClearAsync()
        {
            return iInsightsFilterRepository.ClearAsync();
        }
    }
}
