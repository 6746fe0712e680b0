/*
 * Registers the MVVM layer's helper services, mappers, equality comparers and view models in a
 * Microsoft dependency-injection collection through one AddMvvm call. AddMvvm runs four private
 * registration helpers in turn and returns the same collection so further calls can be chained.
 * Services and mappers are singletons and comparers are transient. View models are split between
 * singletons, which keep one instance and its state for the container's lifetime, and transients,
 * which are built anew on each resolution.
 */
namespace Microsoft.Extensions.DependencyInjection
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
    using DravaLix.Mobile.MVVM.Comparers;
    using DravaLix.Mobile.MVVM.Mappers.Contracts;
    using DravaLix.Mobile.MVVM.Mappers.Implementations;
    using DravaLix.Mobile.MVVM.Models;
    using DravaLix.Mobile.MVVM.Services.Contracts;
    using DravaLix.Mobile.MVVM.Services.Implementations;
    using DravaLix.Mobile.MVVM.Services.Tasks;
    using DravaLix.Mobile.MVVM.ViewModels;
    using System.Collections.Generic;

    /// <summary>
    /// ServiceCollectionExtensions
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Adds the mvvm.
        /// </summary>
        /// <returns>The mvvm.</returns>
        /// <param name="services">Services.</param>
        public static IServiceCollection AddMvvm(this IServiceCollection services)
        {
            // A null collection makes AddMvvm return null and register nothing, rather than throw;
            // a non-null collection comes back as the same instance after all four helpers have
            // run.
            if (services == null) return null;

            // The helpers only append descriptors, so their order has no effect on resolution, and
            // nothing is constructed here. Calling AddMvvm twice appends a second descriptor for
            // every type, and resolving a single service then uses the last one.
            RegisterServices(services);

            RegisterMappers(services);

            RegisterComparers(services);

            RegisterViewModels(services);

            return services;
        }

        /// <summary>
        /// Registers the services.
        /// </summary>
        /// <param name="services">Services.</param>
        private static void RegisterServices(IServiceCollection services)
        {
            // One instance of each service is created when it is first requested and reused after
            // that, so any state it holds is shared by every consumer.
            services.AddSingleton<ITaskHelperFactory, TaskHelperFactory>();
            services.AddSingleton<IHtmlStylerService, HtmlStylerService>();

            services.AddSingleton<IAppResourceService, AppResourceService>();

            services.AddSingleton<IDiscordService, DiscordService>();
        }

        /// <summary>
        /// Registers the mappers.
        /// </summary>
        /// <param name="services">Services.</param>
        private static void RegisterMappers(IServiceCollection services)
        {
            // Each mapper is a shared singleton, so one instance serves every view model that
            // injects it, and any field it keeps is shared across screens.
            services.AddSingleton<INewsModelMapper, NewsModelMapper>();

            services.AddSingleton<IHighlightsModelMapper, HighlightsModelMapper>();
            services.AddSingleton<ITagModelMapper, TagModelMapper>();

            services.AddSingleton<ICountryFilterMapper, CountryFilterMapper>();
            services.AddSingleton<ITopicFilteredMapper, TopicFilteredMapper>();

            services.AddSingleton<ICalendarFilterMapper, CalendarFilterMapper>();

            services.AddSingleton<IInsightsFilterMapper, InsightsFilterMapper>();

            services.AddSingleton<IEventDateModelMapper, EventDateModelMapper>();

            services.AddSingleton<ICandlePeriodTypeMapper, CandlePeriodTypeMapper>();

            services.AddSingleton<ITradeMapper, TradeMapper>();

            services.AddSingleton<ISignalMessageTradeContentMapper, SignalMessageTradeContentMapper>();

            services.AddSingleton<IAssetFilterMapper, AssetFilterMapper>();

            services.AddSingleton<ITickModelMapper, TickModelMapper>();
            services.AddSingleton<ITickMessageMapper, TickMessageMapper>();

            services.AddSingleton<ICandlestickMapper, CandlestickMapper>();

            services.AddSingleton<ICampaignSubscriptionMapper, CampaignSubscriptionMapper>();

            services.AddSingleton<INotificationTopicMapper, NotificationTopicMapper>();

            services.AddSingleton<ISubscriptionMapper, SubscriptionMapper>();
        }

        /// <summary>
        /// Registers the comparers.
        /// </summary>
        /// <param name="services">Services.</param>
        private static void RegisterComparers(IServiceCollection services)
        {
            // Comparers are registered against the closed generic IEqualityComparer<T>, so a
            // constructor asking for IEqualityComparer<SimplePostModel> gets a PostComparer, as
            // the bookmark view models do. The transient lifetime gives each resolution its own
            // instance.
            services.AddTransient<IEqualityComparer<CalendarSetting>, CalendarFilterComparer>();

            services.AddTransient<IEqualityComparer<SignalMessage>, SignalMessageComparer>();

            services.AddTransient<IEqualityComparer<SimplePostModel>, PostComparer>();
        }

        /// <summary>
        /// Registers the view models.
        /// </summary>
        /// <param name="services">Services.</param>
        private static void RegisterViewModels(IServiceCollection services)
        {
            // Singleton view models such as these shell and tab hosts keep one instance for the
            // container's lifetime, so their loaded data and event subscriptions carry over when
            // their screen is left and opened again.
            services.AddSingleton<MainMasterDetailViewModel>();
            services.AddSingleton<MainTabViewModel>();
            services.AddSingleton<CalendarNotificationsViewModel>();

            // The account screens are transient, so each resolution yields a new instance and no
            // entered values carry over from an earlier one.
            services.AddTransient<LoginViewModel>();
            services.AddTransient<SignUpViewModel>();
            services.AddTransient<SignUpSuccessViewModel>();
            services.AddTransient<ForgotPasswordViewModel>();
            services.AddTransient<ForgotPasswordSuccessViewModel>();
            services.AddTransient<ResetPasswordViewModel>();
            services.AddTransient<ResetPasswordSuccessViewModel>();

            // Post list view models are singletons and keep their loaded lists for the container's
            // lifetime.
            services.AddSingleton<CryptoNewsListViewModel>();
            services.AddSingleton<RecordingsListViewModel>();
            services.AddSingleton<CryptoAnalysisListViewModel>();
            services.AddSingleton<ForexNewsListViewModel>();
            services.AddSingleton<StocksNewsListViewModel>();
            services.AddSingleton<ForexAnalysisListViewModel>();
            services.AddSingleton<StocksAnalysisListViewModel>();

            // Detail carousels are transient, so each resolution starts with no previously shown
            // item.
            services.AddTransient<ForexNewsDetailCarouselViewModel>();
            services.AddTransient<ForexAnalysisDetailCarouselViewModel>();
            services.AddTransient<StocksNewsDetailCarouselViewModel>();
            services.AddTransient<StocksAnalysisDetailCarouselViewModel>();
            services.AddTransient<CryptoNewsDetailCarouselViewModel>();
            services.AddTransient<CryptoAnalysisDetailCarouselViewModel>();
            services.AddTransient<RecordingsDetailCarouselViewModel>();

            services.AddTransient<CryptoTagsFilterViewModel>();
            services.AddTransient<ForexTagsFilterViewModel>();
            services.AddTransient<StocksTagsFilterViewModel>();

            services.AddSingleton<RatesListViewModel>();

            services.AddTransient<SettingsViewModel>();
            services.AddTransient<NotificationsViewModel>();

            services.AddTransient<BrokersListViewModel>();
            services.AddTransient<LiveChartViewModel>();

            services.AddTransient<RatesListFilterViewModel>();

            services.AddSingleton<CandlePeriodPickerViewModel>();

            services.AddSingleton<AnalysisSectionViewModel>();
            services.AddSingleton<NewsSectionViewModel>();

            // The calendar list and its now, today, tomorrow and this-week views are singletons
            // that share one instance each.
            services.AddSingleton<CalendarListViewModel>();
            services.AddSingleton<CalendarNowViewModel>();
            services.AddSingleton<CalendarTodayViewModel>();
            services.AddSingleton<CalendarTomorrowViewModel>();
            services.AddSingleton<CalendarThisWeekViewModel>();

            services.AddSingleton<SignalsListViewModel>();
            services.AddSingleton<SignalsOpenViewModel>();
            services.AddSingleton<SignalsClosedViewModel>();

            services.AddSingleton<InsightsViewModel>();
            // InsightDetailViewModel is a singleton while InsightsImageViewModel next to it is
            // transient, so resolving the detail view model again returns the same instance with
            // its last state.
            services.AddSingleton<InsightDetailViewModel>();
            services.AddTransient<InsightsImageViewModel>();

            services.AddTransient<StrategiesViewModel>();
            services.AddTransient<StrategyDetailViewModel>();

            services.AddTransient<ProductTourViewModel>();

            services.AddTransient<PremiumLandingViewModel>();
            services.AddTransient<PaymentViewModel>();

            services.AddTransient<CancelSubscriptionViewModel>();

            services.AddTransient<SignalsToolipViewModel>();
            services.AddTransient<CancelSubscriptionReasonViewModel>();

            services.AddSingleton<TermsConditionsViewModel>();

            services.AddTransient<CalendarDetailCarouselViewModel>();

            services.AddTransient<CalendarFilterViewModel>();

            services.AddTransient<InsightsFilterViewModel>();

            services.AddTransient<LanguageSelectorViewModel>();

            services.AddTransient<RateDetailViewModel>();

            // The search screens, from the tabbed hosts down to each market's search, are
            // transient and are rebuilt on every resolution.
            services.AddTransient<NewsPostSearchTabbedViewModel>();
            services.AddTransient<ForexNewsSearchViewModel>();
            services.AddTransient<StocksNewsSearchViewModel>();
            services.AddTransient<CryptoNewsSearchViewModel>();

            services.AddTransient<AnalysisPostSearchTabbedViewModel>();
            services.AddTransient<ForexAnalysisSearchViewModel>();
            services.AddTransient<StocksAnalysisSearchViewModel>();
            services.AddTransient<CryptoAnalysisSearchViewModel>();

            // AllBookmarksViewModel and AnalysisBookmarksViewModel take an
            // IEqualityComparer<SimplePostModel>, which the comparer registration above supplies
            // as PostComparer.
            services.AddTransient<BookmarksTabbedViewModel>();
            services.AddTransient<AllBookmarksViewModel>();
            services.AddTransient<NewsBookmarksViewModel>();
            services.AddTransient<AnalysisBookmarksViewModel>();

            services.AddTransient<RateAppViewModel>();

            services.AddTransient<CryptoDisclaimerTooltipViewModel>();
            services.AddTransient<StocksDisclaimerTooltipViewModel>();

            services.AddTransient<CountdownViewModel>();

            services.AddTransient<DeleteAccountStartViewModel>();
            services.AddTransient<DeleteAccountConfirmViewModel>();
            services.AddTransient<DeleteAccountDisclaimerTooltipViewModel>();

            // InterstitialAdModel sits among the view models and is created anew on each
            // resolution.
            services.AddTransient<InterstitialAdModel>();

            services.AddTransient<WelcomeViewModel>();

            // Screens with a view that no navigation in this part opens yet.
            services.AddTransient<OnBoardingViewModel>();
            services.AddTransient<ChangePlanViewModel>();
            services.AddTransient<MessagingImageViewModel>();
        }
    }
}
