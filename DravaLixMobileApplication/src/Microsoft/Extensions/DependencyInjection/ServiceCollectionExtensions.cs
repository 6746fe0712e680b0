/*
 * Registers the application's hosted subscribers, services, local database repositories and
 * mappers in a dependency-injection container, all as singletons. The single public entry point,
 * AddApplication, calls five private helpers in sequence. Registrations are lazy: nothing is built
 * until the provider resolves it, so the helper order only matters for service types registered
 * more than once, such as IPremiumFeatureAppService. Because every entry is a singleton, each
 * resolved object lives as long as the provider and is shared by every consumer that resolves it.
 */
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Factories.Implementations;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Implementations;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Implementations;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Implementations;
using DravaLix.Mobile.Application.Subscribers.SignalR;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Implementations;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Implementations;
using Microsoft.Extensions.DependencyInjection;
using Plugin.InAppBilling;
using DravaLix.Mobile.Application.Abstractions.Subscribers;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Placed in the Microsoft.Extensions.DependencyInjection namespace so that AddApplication
    /// shows up on any IServiceCollection without an extra using directive.
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddApplication(this IServiceCollection services)
        {
            // A null collection makes the method return null instead of throwing, and nothing is
            // registered.
            if (services is null)
                return null;

            // Registers the in-memory cache service, IMemoryCache, so it can be injected into any
            // of the singletons registered below.
            services.AddMemoryCache();

            // The order matters: RegisterServices registers IPremiumFeatureAppService again after
            // RegisterHostedSubscribers, and single-service resolution returns the last registration. So
            // IPremiumFeatureAppService resolves to FirebasePremiumFeatureAppService, while
            // resolving all of them yields both.
            RegisterHostedSubscribers(services);
            RegisterServices(services);
            RegisterDatabase(services);
            RegisterServiceMappers(services);
            RegisterDatabaseMappers(services);

            // Returns the same collection so further registrations can be chained onto it.
            return services;
        }

        /// <summary>
        /// Resolving IEnumerable&lt;IHostedSubscriber&gt; yields four entries in this order: the
        /// calendar SignalR subscriber, the post SignalR subscriber, the shared signal subscriber
        /// instance, and the push subscriber.
        /// </summary>
        private static void RegisterHostedSubscribers(IServiceCollection services)
        {
            services.AddSingleton<IHostedSubscriber, CalendarSignalRSubscriber>();
            services.AddSingleton<IHostedSubscriber, PostSignalRSubscriber>();

            // The signal subscriber is registered once under its own interface and then exposed
            // under two more service types through factories. Because those factories resolve
            // ISignalSignalRSubscriber, all three service types return the same singleton instance
            // rather than three separate objects.
            services.AddSingleton<ISignalSignalRSubscriber, SignalSignalRSubscriber>();
            // The cast to the concrete class requires ISignalSignalRSubscriber to stay mapped to
            // SignalSignalRSubscriber; mapping it to another class would make this factory throw
            // InvalidCastException when it is resolved.
            services.AddSingleton<IHostedSubscriber>(p => (SignalSignalRSubscriber)p.GetService<ISignalSignalRSubscriber>());
            services.AddSingleton<IPremiumFeatureAppService>(p => (SignalSignalRSubscriber)p.GetService<ISignalSignalRSubscriber>());

            // The push manager and the message listener each have one registration; the strategies
            // that follow all share one interface.
            services.AddSingleton<ITTPushManager, TTPushManager>();
            services.AddSingleton<ITTPushMessageListener, TTPushMessageListener>();
            // Four implementations share ITTPushMessageStrategy. Injecting
            // IEnumerable<ITTPushMessageStrategy> returns all four in this order, while injecting
            // a single ITTPushMessageStrategy returns only the last one,
            // TTPushMessageSubscribeStrategy. A new strategy becomes part of the enumerable only
            // once it is added here.
            services.AddSingleton<ITTPushMessageStrategy, TTPushMessageMetaConnectStrategy>();
            services.AddSingleton<ITTPushMessageStrategy, TTPushMessageMetaDisconnectStrategy>();
            services.AddSingleton<ITTPushMessageStrategy, TTPushMessageMetaSubscribeStrategy>();
            services.AddSingleton<ITTPushMessageStrategy, TTPushMessageSubscribeStrategy>();
            services.AddSingleton<IHostedSubscriber, TTPushHostedSubscriber>();
        }

        /// <summary>
        /// Registers the application services. Within this method each interface is registered
        /// once; IPremiumFeatureAppService is the one type that also has an earlier forwarding
        /// entry.
        /// </summary>
        private static void RegisterServices(IServiceCollection services)
        {
            services.AddSingleton<IMarketToolsAppService, MarketToolsAppService>();
            services.AddSingleton<IMasterDataAppService, MasterDataAppService>();
            services.AddSingleton<IPostAppService, PostAppService>();
            services.AddSingleton<IUserManager, UserManager>();
            services.AddSingleton<ISignalAppService, SignalAppService>();
            services.AddSingleton<IAppPreferences, AppPreferences>();
            services.AddSingleton<IUserPreferences, UserPreferences>();
            services.AddSingleton<ICalendarAppService, CalendarAppService>();
            services.AddSingleton<IBrokerAppService, BrokerAppService>();
            services.AddSingleton<ICandlePeriodAppService, CandlePeriodAppService>();
            services.AddSingleton<IPremiumSubscriptionService, PremiumSubscriptionService>();
            services.AddSingleton<IStrategySignalsAppService, StrategySignalsAppService>();
            services.AddSingleton<ICalendarSettingAppService, CalendarSettingAppService>();
            services.AddSingleton<IInsightsFilterAppService, InsightsFilterAppService>();
            services.AddSingleton<IAdService, AdService>();
            services.AddSingleton<IFirebaseMessagingHelper, FirebaseMessagingHelper>();
            services.AddSingleton<IBookmarkAppService, BookmarkAppService>();
            services.AddSingleton<IFavoriteAssetAppService, FavoriteAssetAppService>();
            services.AddSingleton<IPayWallService, PayWallService>();
            services.AddSingleton<IBasicSettingsService, BasicSettingsService>();
            services.AddSingleton<IPremiumPostPayWallService, PremiumPostPayWallService>();
            services.AddSingleton<ICampaignSubscriptionService, CampaignSubscriptionService>();
            // The container does not construct the billing plugin. The factory returns the
            // plugin's static CrossInAppBilling.Current, and since the registration is a
            // singleton, the factory runs at most once per provider, so later changes to Current
            // are not picked up.
            services.AddSingleton<IInAppBilling>((provider) => CrossInAppBilling.Current);
            services.AddSingleton<ILogAppPaymentService, LogAppPaymentService>();
            services.AddSingleton<ILogAppService, LogAppService>();
            // This overrides the forwarding registration in RegisterHostedSubscribers for single
            // resolution (see AddApplication).
            services.AddSingleton<IPremiumFeatureAppService, FirebasePremiumFeatureAppService>();
            services.AddSingleton<IRateService, RateService>();
            services.AddSingleton<IFirebaseProvider, FirebaseProvider>();
            services.AddSingleton<IUserTokenCachedService, UserTokenCachedService>();
            services.AddSingleton<IHighlightsCachedService, HighlightsCachedService>();
            services.AddSingleton<INotificationTopicService, NotificationTopicService>();
        }

        /// <summary>
        /// Registers the local-storage layer: the database factory and the repositories, each as
        /// one shared instance.
        /// </summary>
        private static void RegisterDatabase(IServiceCollection services)
        {
            services.AddSingleton<ILocalDatabaseFactory, LocalDatabaseFactory>();
            services.AddSingleton<IAssetRepository, AssetRepository>();
            services.AddSingleton<ITagRepository, TagRepository>();
            services.AddSingleton<ICalendarSettingRepository, CalendarSettingRepository>();
            services.AddSingleton<ICalendarEventFollowRepository, CalendarEventFollowRepository>();
            services.AddSingleton<IBookmarkRepository, BookmarkRepository>();
            services.AddSingleton<IFavoriteAssetRepository, FavoriteAssetRepository>();
            services.AddSingleton<IInsightsFilterRepository, InsightsFilterRepository>();
        }

        /// <summary>
        /// Registers the mappers used by the application services. Each line pairs one interface
        /// with one class, so each interface resolves to the class named beside it.
        /// </summary>
        private static void RegisterServiceMappers(IServiceCollection services)
        {
            services.AddSingleton<IAssetResponseMapper, AssetResponseMapper>();
            services.AddSingleton<ICandleStickMapper, CandleStickMapper>();
            services.AddSingleton<ICandleStickFilterMapper, CandleStickFilterMapper>();
            services.AddSingleton<IPushTokenMapper, PushTokenMapper>();
            services.AddSingleton<ITagMapper, TagMapper>();
            services.AddSingleton<IPostFilterMapper, PostFilterMapper>();
            services.AddSingleton<IPostListItemMapper, PostListItemMapper>();
            services.AddSingleton<IPostDetailsMapper, PostDetailsMapper>();
            services.AddSingleton<IPostAuthorMapper, PostAuthorMapper>();
            services.AddSingleton<IPostCompanyMapper, PostCompanyMapper>();
            services.AddSingleton<IPostTagMapper, PostTagMapper>();
            services.AddSingleton<IRecordingResponseMapper, RecordingResponseMapper>();
            services.AddSingleton<IUserTokenMapper, UserTokenMapper>();
            services.AddSingleton<IUserMapper, UserMapper>();
            services.AddSingleton<ITradeMapper, TradeMapper>();
            services.AddSingleton<ISignalMessageMapper, SignalMessageMapper>();
            services.AddSingleton<IEditorialMessageMapper, EditorialMessageMapper>();
            services.AddSingleton<ITradeMessageMapper, TradeMessageMapper>();
            services.AddSingleton<IEventDateResponseMapper, EventDateResponseMapper>();
            services.AddSingleton<IEventResponseMapper, EventResponseMapper>();
            services.AddSingleton<IEventDateFilterMapper, EventDateFilterMapper>();
            services.AddSingleton<IHistoricalResponseMapper, HistoricalResponseMapper>();
            services.AddSingleton<IHighlightResponseMapper, HighlightResponseMapper>();
            services.AddSingleton<IBasicSettingsMapper, BasicSettingMapper>();
            services.AddSingleton<IRegisterRequestMapper, RegisterRequestMapper>();
            services.AddSingleton<IStrategySignalsMapper, StrategySignalsMapper>();
            services.AddSingleton<IBrokerResponseMapper, BrokerResponseMapper>();
            services.AddSingleton<IRateKeyLevelPivotPointMapper, RateKeyLevelPivotPointMapper>();
            services.AddSingleton<IRateTechnicalIndicatorsMapper, RateTechnicalIndicatorsMapper>();
            services.AddSingleton<IRateForecastStudyMapper, RateForecastStudyMapper>();
            services.AddSingleton<IRateForecastStaticsMapper, RateForecastStaticsMapper>();
            services.AddSingleton<ICampaignResponseMapper, CampaignResponseMapper>();
            services.AddSingleton<ICampaignSubscriptionResponseMapper, CampaignSubscriptionResponseMapper>();
            services.AddSingleton<IInsightsFilterMapper, InsightsFilterMapper>();
        }

        /// <summary>
        /// Registers the mappers used by the database layer. They are kept apart from the service
        /// mappers above.
        /// </summary>
        private static void RegisterDatabaseMappers(IServiceCollection services)
        {
            services.AddSingleton<ICachedItemMapper, CachedItemMapper>();
            services.AddSingleton<IAssetDbMapper, AssetDbMapper>();
            services.AddSingleton<ITagDbMapper, TagDbMapper>();
            services.AddSingleton<IInsightsFilterDbMapper, InsightsFilterDbMapper>();
            services.AddSingleton<ICalendarSettingDbMapper, CalendarSettingDbMapper>();
            services.AddSingleton<IBookmarkDbMapper, BookmarkDbMapper>();
            services.AddSingleton<IFavoriteAssetDbMapper, FavoriteAssetDbMapper>();
        }
    }
}
