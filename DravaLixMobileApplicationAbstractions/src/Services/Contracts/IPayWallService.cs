/*
 * Paywall configuration: the free article limit, a loader for the configuration, and a premium
 * check per feed id.
 */
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IPayWallService
    {
        int FreeArticlesLimit { get; }

        Task LoadPayWallConfigAsync();
        bool IsPremiumFeed(Guid feed);
    }
}
