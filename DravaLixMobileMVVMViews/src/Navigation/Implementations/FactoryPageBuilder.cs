/*
 * Maps view-model types to factories that build their Xamarin.Forms pages, and maps tabbed
 * view-model types to the ordered list of view-model types shown as their tabs. The constructor
 * fills both dictionaries once, so later lookups only read them. Create and CreateTabs call the
 * stored factory on every request, which yields a new page or a new list each time, and return
 * null for a type that was never registered. Several view models share one view class: the three
 * news detail carousels all build NewsDetailCarouselView, so a view class alone does not identify
 * its view model.
 */
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class FactoryPageBuilder : IFactoryPageBuilder
    {
        /// <summary>
        /// Keyed by view-model type. Each value builds a new page with the view's parameterless
        /// constructor, so no page instance is cached or shared between navigations.
        /// </summary>
        private readonly IDictionary<Type, Func<Page>> pagesByViewModel = new Dictionary<Type, Func<Page>>();
        /// <summary>
        /// Only tabbed view models have an entry here. Each value returns a new list, so a caller
        /// can modify the result without affecting later calls.
        /// </summary>
        private readonly IDictionary<Type, Func<List<Type>>> tabsByViewModel = new Dictionary<Type, Func<List<Type>>>();

        /// <summary>
        /// Pages are registered before tabs, but neither registration reads the other dictionary,
        /// so this order does not change any lookup result.
        /// </summary>
        public FactoryPageBuilder()
        {
            RegisterAllPages();
            RegisterTabs();
        }

        public Page Create(Type viewModel)
        {
            // On a miss TryGetValue leaves page null, so the null-conditional call below returns
            // null instead of throwing. A null Type argument still throws from the dictionary
            // lookup.
            pagesByViewModel.TryGetValue(viewModel, out Func<Page> page);

            return page?.Invoke();
        }

        public List<Type> CreateTabs(Type viewModel)
        {
            // Returns null for any view model without a tab entry, such as LoginViewModel, even
            // though it has a page registration. Callers must check for null before treating the
            // type as tabbed.
            tabsByViewModel.TryGetValue(viewModel, out Func<List<Type>> page);

            return page?.Invoke();
        }

        /// <summary>
        /// Entries are keyed by view-model type, so each view model appears once. One view class
        /// may serve many view models: NewsFilterView serves the three tag filters and
        /// BookmarksView the three bookmark lists.
        /// </summary>
        private void RegisterAllPages()
        {
            RegisterPage<MainMasterDetailViewModel, MainMasterDetailView>();
            RegisterPage<MainTabViewModel, MainTabView>();
            RegisterPage<LoginViewModel, LoginView>();
            RegisterPage<CalendarNotificationsViewModel, CalendarNotificationsView>();
            RegisterPage<SignUpViewModel, SignUpView>();
            RegisterPage<SignUpSuccessViewModel, SignUpSuccessView>();
            RegisterPage<ForgotPasswordViewModel, ForgotPasswordView>();
            RegisterPage<ForgotPasswordSuccessViewModel, ForgotPasswordSuccessView>();
            RegisterPage<ResetPasswordViewModel, ResetPasswordView>();
            RegisterPage<ResetPasswordSuccessViewModel, ResetPasswordSuccessView>();
            RegisterPage<AnalysisSectionViewModel, AnalysisSectionView>();
            RegisterPage<NewsSectionViewModel, NewsSectionView>();
            RegisterPage<ForexNewsListViewModel, ForexNewsListView>();
            RegisterPage<StocksNewsListViewModel, StocksNewsListView>();
            RegisterPage<CryptoNewsListViewModel, CryptoNewsListView>();
            RegisterPage<RecordingsListViewModel, RecordingsListView>();
            RegisterPage<ForexAnalysisListViewModel, ForexAnalysisListView>();
            RegisterPage<StocksAnalysisListViewModel, StocksAnalysisListView>();
            RegisterPage<CryptoAnalysisListViewModel, CryptoAnalysisListView>();
            RegisterPage<ForexNewsDetailCarouselViewModel, NewsDetailCarouselView>();
            RegisterPage<ForexAnalysisDetailCarouselViewModel, AnalysisDetailCarouselView>();
            RegisterPage<StocksNewsDetailCarouselViewModel, NewsDetailCarouselView>();
            RegisterPage<StocksAnalysisDetailCarouselViewModel, AnalysisDetailCarouselView>();
            RegisterPage<RecordingsDetailCarouselViewModel, RecordingsCarouselDetailsView>();
            RegisterPage<CryptoNewsDetailCarouselViewModel, NewsDetailCarouselView>();
            RegisterPage<CryptoAnalysisDetailCarouselViewModel, AnalysisDetailCarouselView>();
            RegisterPage<ForexTagsFilterViewModel, NewsFilterView>();
            RegisterPage<StocksTagsFilterViewModel, NewsFilterView>();
            RegisterPage<CryptoTagsFilterViewModel, NewsFilterView>();
            RegisterPage<RatesListViewModel, RatesListView>();
            RegisterPage<SettingsViewModel, SettingsView>();
            RegisterPage<NotificationsViewModel, NotificationsView>();
            RegisterPage<RatesListFilterViewModel, RatesListFilterView>();
            RegisterPage<LiveChartViewModel, LiveChartView>();
            // The calendar tab pages are registered here as ordinary pages. Their grouping under
            // CalendarListViewModel is assembled by MainTabPageBuilder, not by RegisterTabs.
            RegisterPage<CalendarListViewModel, CalendarListView>();//Tabs
            RegisterPage<CalendarNowViewModel, CalendarView>();//Tabs
            RegisterPage<CalendarTodayViewModel, CalendarView>();//Tabs
            RegisterPage<CalendarTomorrowViewModel, CalendarView>();//Tabs
            RegisterPage<CalendarThisWeekViewModel, CalendarView>();//Tabs
            RegisterPage<SignalsListViewModel, SignalsListView>();
            RegisterPage<SignalsToolipViewModel, SignalsConditionalView>();
            RegisterPage<CryptoDisclaimerTooltipViewModel, CryptoDisclaimerTooltipView>();
            RegisterPage<StocksDisclaimerTooltipViewModel, StocksDisclaimerTooltipView>();
            RegisterPage<SignalsOpenViewModel, SignalsOpenView>();//Tabs
            RegisterPage<SignalsClosedViewModel, SignalsClosedView>();//Tabs
            RegisterPage<InsightsViewModel, InsightsView>();
            RegisterPage<InsightDetailViewModel, InsightDetailView>();
            RegisterPage<InsightsImageViewModel, InsightsImageView>();
            RegisterPage<StrategiesViewModel, StrategiesView>();
            RegisterPage<StrategyDetailViewModel, StrategyDetailView>();
            RegisterPage<ProductTourViewModel, ProductTourView>();
            RegisterPage<PremiumLandingViewModel, PremiumLandingView>();
            RegisterPage<PaymentViewModel, PaymentView>();
            RegisterPage<CancelSubscriptionViewModel, CancelSubscriptionView>();
            RegisterPage<CancelSubscriptionReasonViewModel, CancelSubscriptionReasonView>();
            RegisterPage<TermsConditionsViewModel, TermsConditionsView>();
            RegisterPage<CalendarDetailCarouselViewModel, CalendarDetailCarouselView>();
            RegisterPage<CalendarFilterViewModel, CalendarFilterView>();
            RegisterPage<InsightsFilterViewModel, InsightsFilterView>();
            RegisterPage<LanguageSelectorViewModel, LanguageSelectorView>();
            // Both post-search view models build the same PostSearchTabbedView. What differs
            // between them is the tab list that RegisterTabs stores for each.
            RegisterPage<NewsPostSearchTabbedViewModel, PostSearchTabbedView>(); //Tabs
            RegisterPage<AnalysisPostSearchTabbedViewModel, PostSearchTabbedView>(); //Tabs
            RegisterPage<ForexNewsSearchViewModel, NewsSearchView>();
            RegisterPage<StocksNewsSearchViewModel, NewsSearchView>();
            RegisterPage<CryptoNewsSearchViewModel, NewsSearchView>();
            RegisterPage<ForexAnalysisSearchViewModel, AnalysisSearchView>();
            RegisterPage<StocksAnalysisSearchViewModel, AnalysisSearchView>();
            RegisterPage<CryptoAnalysisSearchViewModel, AnalysisSearchView>();
            RegisterPage<BrokersListViewModel, BrokersListView>();
            RegisterPage<BookmarksTabbedViewModel, BookmarksTabbedView>();//Tabs
            RegisterPage<AllBookmarksViewModel, BookmarksView>();
            RegisterPage<NewsBookmarksViewModel, BookmarksView>();
            RegisterPage<AnalysisBookmarksViewModel, BookmarksView>();
            RegisterPage<RateDetailViewModel, RateDetailView>();
            RegisterPage<RateAppViewModel, RateAppView>();
            RegisterPage<CountdownViewModel, CountdownView>();
            RegisterPage<DeleteAccountStartViewModel, DeleteAccountStartView>();
            RegisterPage<DeleteAccountConfirmViewModel, DeleteAccountConfirmView>();
            RegisterPage<DeleteAccountDisclaimerTooltipViewModel, DeleteAccountDisclaimerTooltipView>();
            RegisterPage<InterstitialAdModel, InterstitialAdView>();
            RegisterPage<WelcomeViewModel, WelcomeView>();
            RegisterPage<OnBoardingViewModel, OnBoardingView>();
            RegisterPage<ChangePlanViewModel, ChangePlanView>();
            RegisterPage<MessagingImageViewModel, MessagingImageView>();
        }

        /// <summary>
        /// Every tab type listed here is also registered in RegisterAllPages, so a caller can turn
        /// each returned type into a page through Create. A tab type missing from RegisterAllPages
        /// would come back null from Create.
        /// </summary>
        private void RegisterTabs()
        {
            tabsByViewModel.TryAdd(typeof(NewsPostSearchTabbedViewModel), () => new List<Type> {
                typeof(ForexNewsSearchViewModel),
                typeof(StocksNewsSearchViewModel),
                typeof(CryptoNewsSearchViewModel),
            });

            tabsByViewModel.TryAdd(typeof(AnalysisPostSearchTabbedViewModel), () => new List<Type> {
                typeof(ForexAnalysisSearchViewModel),
                typeof(StocksAnalysisSearchViewModel),
                typeof(CryptoAnalysisSearchViewModel),
            });

            tabsByViewModel.TryAdd(typeof(BookmarksTabbedViewModel), () => new List<Type> {
                typeof(AllBookmarksViewModel),
                typeof(NewsBookmarksViewModel),
                typeof(AnalysisBookmarksViewModel),
            });
        }

        /// <summary>
        /// The new() constraint makes the view's parameterless constructor the only way a page is
        /// built. T is unconstrained, so any type can serve as a key, and with the standard TryAdd
        /// a repeated T keeps its first registration.
        /// </summary>
        private void RegisterPage<T, TView>() where TView : Page, new()
        {
            pagesByViewModel.TryAdd(typeof(T), () => new TView());
        }

    }
}
