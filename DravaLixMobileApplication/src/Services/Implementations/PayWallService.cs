/*
 * Keeps the paywall section of the basic settings once LoadPayWallConfigAsync has fetched them,
 * and answers limit and premium-feed queries from that copy.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class PayWallService : IPayWallService
    {
        private readonly IBasicSettingsService iBasicSettingsService;

        private Abstractions.Dtos.Paywall payWallConfig;

        public PayWallService(IBasicSettingsService iBasicSettingsService)
        {
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));
        }

        /// <summary>
        /// Until the config is loaded the limit is 0.
        /// </summary>
        public int FreeArticlesLimit => payWallConfig?.NumberLimitArticles ?? 0;

        public async Task LoadPayWallConfigAsync()
        {
            await iBasicSettingsService.LoadBasicSettingsAsync();

            payWallConfig = iBasicSettingsService.Settings.Campaign.Paywall;
        }

        /// <summary>
        /// Returns false before loading; otherwise true only when the feed id is in the configured
        /// premium feed list.
        /// </summary>
        public bool IsPremiumFeed(Guid feed)
        {
            return payWallConfig?.PremiumFeeds.Contains(feed) ?? false;
        }
    }
}
