/*
 * Registers a typed HTTP client for each REST service contract and its implementation on the given
 * service collection, then returns that same collection so calls can be chained.
 */
#region Using Directives

using System.Net;

using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Implementations;

#endregion

namespace Microsoft.Extensions.DependencyInjection;

/// <summary>
///     Represents the service collection extensions.
/// </summary>
public static class ServiceCollectionExtensions
{
    /// <summary>
    ///     Adds the Sdk services to the specified <see cref="IServiceCollection" />.
    /// </summary>
    /// <param name="services">The <see cref="IServiceCollection" /> instance.</param>
    /// <returns>The updated <see cref="IServiceCollection" /> instance.</returns>
    public static IServiceCollection? AddSdk(this IServiceCollection? services)
    {
        // A null collection returns null at once, before the global protocol setting is changed,
        // so callers must handle a null result.
        if (services is null) return null;

        // This is a static, process-wide setting that defers TLS version choice to the operating
        // system; it is applied on every call and is not limited to the clients below.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

        // Each AddHttpClient<TClient, TImplementation> call registers the implementation as a
        // transient typed client that gets its HttpClient from the client factory; a new REST
        // service needs one more line like this.
        services.AddHttpClient<IMarketToolsRest, MarketToolsRest>();
        services.AddHttpClient<IMasterDataRest, MasterDataRest>();
        services.AddHttpClient<IPostRest, PostRest>();
        services.AddHttpClient<ILogAppRest, LogAppRest>();
        services.AddHttpClient<ILandingSettingsRest, LandingSettingRest>();
        services.AddHttpClient<IBasicSettingsRest, BasicSettingRest>();
        services.AddHttpClient<IUserRest, UserRest>();
        services.AddHttpClient<ISignalRest, SignalRest>();
        services.AddHttpClient<ICalendarRest, CalendarRest>();
        services.AddHttpClient<IBrokersRest, BrokersRest>();
        services.AddHttpClient<IStrategySignalsRest, StrategySignalsRest>();
        services.AddHttpClient<IPaymentLogRest, PaymentLogRest>();
        services.AddHttpClient<ICampaignRest, CampaignRest>();
        services.AddHttpClient<IDiscordRest, DiscordRest>();

        return services;
    }
}
