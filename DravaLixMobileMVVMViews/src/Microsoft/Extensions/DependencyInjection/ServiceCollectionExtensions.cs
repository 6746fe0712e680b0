/*
 * Registers the view layer's services with a Microsoft dependency injection container in one call.
 * AddViews runs three private helpers that add navigation, mapper and notification services, each
 * as a singleton, so every resolve from the same root provider gets one shared instance. The
 * navigation helper adds dozens of implementations under the single IPageRouteStrategy contract.
 * Consumers asking for IEnumerable<IPageRouteStrategy> receive all of them in registration order,
 * while a request for a single IPageRouteStrategy gets the last one added. AddViews must run
 * before the service provider is built, since a built provider does not see later registrations.
 */
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;

using DravaLix.Framework.Abstractions.AnalyticScreenMapper;

using DravaLix.Mobile.MVVM.Views.Navigation.Implementations;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Views.Mappers.Implementations;
using DravaLix.Mobile.MVVM.Views.Navigation;
using DravaLix.Mobile.MVVM.Views.Notification.Contracts;
using DravaLix.Mobile.MVVM.Views.Notification.Implementations;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Placed in the Microsoft.Extensions.DependencyInjection namespace so AddViews shows up on
    /// IServiceCollection wherever that namespace is already imported, with no extra using.
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Returns the same collection so it can be chained with other Add calls; a caller chaining
        /// on the result must cope with a null return when it passed a null collection.
        /// </summary>
        public static IServiceCollection AddViews(this IServiceCollection services)
        {
            // A null collection yields null instead of an ArgumentNullException, and no helper
            // runs.
            if (services == null)
                return null;

            // Helper order has no effect on resolution here: the helpers register disjoint service
            // types, and singleton constructor dependencies are resolved on first request, not at
            // registration.
            RegisterNavigation(services);
            RegisterMappers(services);
            RegisterNotification(services);


            return services;
        }
        private static void RegisterNotification(IServiceCollection services)
        {
            // One handler instance is shared by every consumer for the provider's lifetime.
            services.AddSingleton<IAppNotificationHandler, AppNotificationHandler>();
        }
        private static void RegisterNavigation(IServiceCollection services)
        {
            // Services Navigation View
            services.AddSingleton<IFactoryPageBuilder, FactoryPageBuilder>();
            // Core navigation services come before the strategy list, though any order works
            // because AddSingleton only records descriptors.
            services.AddSingleton<IMainTabPageBuilder, MainTabPageBuilder>();
            services.AddSingleton<IFactoryPage, FactoryPage>();
            services.AddSingleton<INavigationService, NavigationService>();
            services.AddSingleton<IRouterService, RouterService>();
            services.AddSingleton<IViewModelFactory, ViewModelFactory>();

            // Services Routing
            services.AddSingleton<IPageRouteStrategy, AnalysisDetailCarouselRouteStrategy>();
            // Each further AddSingleton under IPageRouteStrategy adds a separate descriptor rather
            // than replacing the previous one, so after these calls an enumerable resolve returns
            // every strategy, starting with AnalysisDetailCarouselRouteStrategy.
            services.AddSingleton<IPageRouteStrategy, CalendarDetailCarouselRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CalendarFilterRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, InsightsFilterRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CancelSubscriptionReasonRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CancelSubscriptionRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CryptoNewsListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CryptoAnalysisListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ForexNewsListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, StocksNewsListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ForexAnalysisListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, StocksAnalysisListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, SignalsTooltipRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ForgotPasswordRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ForgotPasswordSuccessRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, LanguageSelectorRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, LiveChartRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, LoginRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CalendarNotificationsStrategy>();
            services.AddSingleton<IPageRouteStrategy, MainMasterDetailRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, MainTabRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, MessagingImageRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, NewsDetailCarouselRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, RecordingDetailCarouselRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, NewsFilterRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, NotificationsRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, BrokersListRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ProductTourRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, PremiumLandingRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, PaymentRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, RatesTableFilterRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, RatesTableRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ResetPasswordRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, ResetPasswordSuccessRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, SettingsRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, SignUpRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, SignUpSuccessRouteStrategy>();
            // Supporting a new page means appending one line here; registering the same
            // implementation type twice would put two instances in the enumerable, since plain
            // AddSingleton does not skip duplicates.
            services.AddSingleton<IPageRouteStrategy, StrategiesRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, StrategyDetailRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, TermsConditionsRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, PostSearchRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, BookmarksRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, RateDetailRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, InsightDetailRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, RateAppRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CryptoDisclaimerTooltipRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, StocksDisclaimerTooltipRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, RecordingRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, CountdownRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, DeleteAccountStartRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, DeleteAccountConfirmRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, DeleteAccountDisclaimerTooltipRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, SignalsOpenRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, SignalsClosedRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, InterstitialAdRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, WelcomeRouteStrategy>();
            services.AddSingleton<IPageRouteStrategy, OnBoardingRouteStrategy>();
            // Being registered last, this strategy is what a plain, non-enumerable
            // IPageRouteStrategy resolve returns, so moving or appending registrations changes
            // that result.
            services.AddSingleton<IPageRouteStrategy, ChangePlanRouteStrategy>();
        }

        #region Mappers
        /// <summary>
        /// The two mapper contracts come from different namespaces, the screen mapper from the
        /// framework abstractions and the image mapper from the MVVM mapper contracts, but both get
        /// implementations from the views mapper namespace.
        /// </summary>
        private static void RegisterMappers(IServiceCollection services)
        {
            // Mapper
            services.AddSingleton<IAnalyticScreenMapper, AnalyticsScreenMapper>();
            services.AddSingleton<IImageResourcesMapper, ImageResourcesMapper>();
            
        }
        #endregion
    }
}
