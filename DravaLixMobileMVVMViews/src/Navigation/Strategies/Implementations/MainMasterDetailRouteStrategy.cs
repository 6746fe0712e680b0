/*
 * Routes navigation to the master-detail root page, then acts on an optional launch parameter such
 * as a tapped notification or an app link. NavigateAsync builds the shell when none exists: a tab
 * page filled by the tab page builder, wrapped in a NavigationView as Detail, and set as the
 * application's MainPage. Otherwise it dismisses all modals and pops to the root. The tab page,
 * when present, goes to HandleParameterAsync, which switches on the parameter's runtime type to
 * open an external URL, select a tab and initialize its view model, or push a premium landing or
 * payment modal. Exceptions raised along NavigateAsync's awaited path are logged and not rethrown.
 */
using DravaLix.Framework.Abstractions.Notifications;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System.Linq;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Framework.Abstractions;
using DravaLix.Mobile.MVVM.Models.DTOs;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class MainMasterDetailRouteStrategy : StackRouteStrategyBase, IPageRouteStrategy
    {
        private readonly IMainTabPageBuilder iMainTabPageBuilder;
        private readonly IFactoryPage iFactoryPage;
        private readonly ILogger<MainMasterDetailRouteStrategy> iLogger;
        /// <summary>
        /// Loaded before the landing or payment modal opens; its active campaign supplies the
        /// subscription preselected on the payment page.
        /// </summary>
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        /// <summary>
        /// Its settings supply the campaign track name read by LogAnalyticsEvent.
        /// </summary>
        private readonly IBasicSettingsService iBasicSettingsService;
        /// <summary>
        /// Read in OpenAppSectionAsync: premium users get no section modal, and anonymous or
        /// unknown users are sent to landing instead of checkout.
        /// </summary>
        private readonly IUserManager iUserManager;

        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException carrying that
        /// parameter's name.
        /// </summary>
        public MainMasterDetailRouteStrategy(IMainTabPageBuilder iMainTabPageBuilder, IFactoryPage iFactoryPage, ILogger<MainMasterDetailRouteStrategy> iLogger, 
            ICampaignSubscriptionService iCampaignSubscriptionService, IBasicSettingsService iBasicSettingsService, IUserManager iUserManager)
        {
            this.iMainTabPageBuilder = iMainTabPageBuilder ?? throw new ArgumentNullException(nameof(iMainTabPageBuilder));
            this.iFactoryPage = iFactoryPage ?? throw new ArgumentNullException(nameof(iFactoryPage));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
        }

        public override bool IsMatch(Page page)
        {
            // A type test, so subclasses of MainMasterDetailView match as well.
            return page is MainMasterDetailView;
        }

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            // Returns silently for any other page type, since the rest of the method needs the
            // master-detail instance.
            if (!(page is MainMasterDetailView mainMasterDetailView))
                return;

            try
            {
                // Together with MainPage, this decides between building a new shell and reusing
                // the existing one.
                NavigationView navigationView = Xamarin.Forms.Application.Current.GetNavigationView();

                // If either value is missing, a new shell replaces whatever MainPage held.
                if (Xamarin.Forms.Application.Current.MainPage == null || navigationView == null)
                {
                    // The direct cast throws InvalidCastException if the factory returns another
                    // page type; the catch below logs it.
                    MainTabView mainTabView = (MainTabView)iFactoryPage.CreatePage<MainTabViewModel>();

                    // Tabs are added in the order the builder yields them.
                    foreach (Page pageToMainTab in iMainTabPageBuilder.GetPagesToMainTab())
                    {
                        mainTabView.Children.Add(pageToMainTab);
                    }

                    // Detail is set before MainPage is assigned, so the shell is shown with its
                    // tabs already in place.
                    mainMasterDetailView.Detail = new NavigationView(mainTabView);
                    Xamarin.Forms.Application.Current.MainPage = mainMasterDetailView;

                    // The parameter is handled only once the shell is live, because the handlers
                    // select tabs and push modals through it.
                    await HandleParameterAsync(parameter, mainTabView);

                    return;
                }

                // Modals are popped one at a time until none remain; a null ModalStack ends the
                // loop at once, because null > 0 is false.
                while(navigationView.Navigation.ModalStack?.Count > 0)
                    await navigationView.Navigation.PopModalAsync();

                // Pushed pages are then unwound so the tab root is visible before the parameter
                // picks a tab.
                await navigationView.Navigation.PopToRootAsync();

                // If the root is not a MainTabView, the parameter is dropped.
                if (navigationView.RootPage is MainTabView rootTabView)
                    await HandleParameterAsync(parameter, rootTabView);
            }
            catch (Exception exception)
            {
                // The failure is logged with its own message and swallowed, so the caller's await
                // completes normally.
                iLogger.LogError(exception, exception.Message);
            }
        }

        /// <summary>
        /// Cases are tried in order; a type with no case, or a URL case whose guard fails, leads to
        /// no action. Example: a RedirectNotification with a blank RedirectUrl fails its guard and
        /// nothing opens.
        /// </summary>
        private async Task HandleParameterAsync(object parameter, MainTabView detail)
        {
            switch (parameter)
            {
                case null:
                {
                    break;
                }

                // The guard awaits Launcher.CanOpenAsync inside the case pattern, so the URL opens
                // externally only when it is non-blank and the platform reports it can be opened.
                case SurveyNotification survey when !String.IsNullOrWhiteSpace(survey.SurveyUrl) && await Launcher.CanOpenAsync(survey.SurveyUrl):
                {
                    await Launcher.OpenAsync(survey.SurveyUrl);
                    break;
                }

                // Both signal types share one handler, which picks the open or closed sub-tab from
                // the parameter's own flag.
                case SignalNotification _:
                case SignalMessageTradeContent _:
                {
                    await OpenSignalsPageAsync(detail, parameter);
                    break;
                }

                case EditorialNotification _:
                {
                    await OpenInsightsPageAsync(detail, parameter);
                    break;
                }

                case PostNotification postNotification:
                {
                    await OpenPostDetailsPageAsync(detail, postNotification);
                    break;
                }

                case RedirectNotification redirect when !String.IsNullOrWhiteSpace(redirect.RedirectUrl) && await Launcher.CanOpenAsync(redirect.RedirectUrl):
                {
                    await Launcher.OpenAsync(redirect.RedirectUrl);
                    break;
                }

                case SectionNotification section:
                {
                    await OpenAppSectionAsync(detail, section);
                    break;
                }

                // A password link that started the app opens its reset screen over the main page.
                case PasswordDeepLink passwordDeepLink:
                {
                    await ServiceLocator.Resolve<MVVM.Navigation.Contracts.INavigationService>().NavigateToAsync<ResetPasswordViewModel>(passwordDeepLink, false);
                    break;
                }

                // An app link's section and screen (App.OnAppLinkRequestReceived): the section opens
                // as a section notification's does.
                case string[] deepLink:
                {
                    // Only element 0 is read, as the section name; any later elements are ignored
                    // here.
                    await OpenAppSectionAsync(detail, new SectionNotification(deepLink[0]));
                    break;
                }
            }
        }

        /// <summary>
        /// The signals tab must be a TabbedPage holding the open and closed sub-tabs; if it is
        /// absent or not tabbed, nothing changes.
        /// </summary>
        private static async Task OpenSignalsPageAsync(MainTabView tabView, object parameter)
        {
            if (!(tabView.Children.FirstOrDefault(x => x is SignalsListView) is TabbedPage signalsPage))
                return;

            // The outer tab is switched before the sub-tab check, so it stays selected even when
            // no sub-tab matches.
            tabView.CurrentPage = signalsPage;
            Page requiredPage = null;
            switch (parameter)
            {
                case SignalNotification signalNotification:
                    // Example: IsOpen = true picks the first SignalsOpenView child; false picks
                    // SignalsClosedView.
                    requiredPage = signalsPage.Children.FirstOrDefault(x => signalNotification.IsOpen ? x is SignalsOpenView : x is SignalsClosedView);
                    break;
                case SignalMessageTradeContent signalMessageTradeContent:
                    // This flag runs the other way: IsClosed = true picks SignalsClosedView, and
                    // false picks SignalsOpenView.
                    requiredPage = signalsPage.Children.FirstOrDefault(x => signalMessageTradeContent.IsClosed ? x is SignalsClosedView : x is SignalsOpenView);
                    break;
            }

            // Without a sub-tab whose BindingContext is a ViewModelBase, the sub-tab is not
            // selected and no data loads.
            if (!(requiredPage?.BindingContext is ViewModelBase viewModel)) return;
            signalsPage.CurrentPage = requiredPage;

            // The whole parameter object is handed to the sub-tab's view model.
            await viewModel.InitializeDataAsync(parameter);
        }

        /// <summary>
        /// Selects the insights tab and passes it the notification; if the tab is absent, nothing
        /// changes.
        /// </summary>
        private static async Task OpenInsightsPageAsync(MainTabView tabView, object parameter)
        {
            Page page = tabView.Children.FirstOrDefault(x => x is InsightsView);

            if (!(page is InsightsView insightsView))
                return;

            tabView.CurrentPage = insightsView;

            // A view without a ViewModelBase binding context stays selected but loads no data.
            if (!(page?.BindingContext is ViewModelBase viewModel))
                return;

            await viewModel.InitializeDataAsync(parameter);
        }

        /// <summary>
        /// Switches to the news or analysis tab named by the post's section. The host tab's view
        /// model initializes with null first, and the selected sub-tab's view model then receives
        /// the post Id.
        /// </summary>
        private static async Task OpenPostDetailsPageAsync(MainTabView tabView, PostNotification postNotification)
        {
            Page page = GetPageBySectionName(tabView, postNotification.SectionName);
            if (page == null)
                return;

            tabView.CurrentPage = page;

            if (page.BindingContext is ViewModelBase hostViewModel)
                await hostViewModel.InitializeDataAsync(null);

            // GetPageBySectionName returns only a NewsSectionView, an AnalysisSectionView or null,
            // and null has already returned above, so the cast targets one of those two.
            if (((TabbedView)page).CurrentPage?.BindingContext is ViewModelBase viewModel)
                await viewModel.InitializeDataAsync(postNotification.Id);
        }

        /// <summary>
        /// Maps a section name to its host tab and selects the matching sub-tab on it. Names match
        /// case-sensitively. Example: "cryptoanalysis" returns the AnalysisSectionView with its
        /// CryptoAnalysisListView selected, while "CryptoNews" or an unknown name returns null.
        /// </summary>
        private static Page GetPageBySectionName(MainTabView tabView, string sectionName)
        {
            Page page;
            switch (sectionName)
            {
                case "forexnews":
                case "stocksnews":
                case "cryptonews":
                {
                    page = tabView.Children.FirstOrDefault(x => x is NewsSectionView);
                    break;
                }

                case "forexanalysis":
                case "stocksanalysis":
                case "cryptoanalysis":
                {
                    page = tabView.Children.FirstOrDefault(x => x is AnalysisSectionView);
                    break;
                }

                default:
                    page = null;
                    break;
            }

            // A null page, from an unknown name or a missing host tab, matches neither case and is
            // returned as null.
            switch (page)
            {
                case NewsSectionView newsSection:
                    newsSection.CurrentPage = GetSectionNewsView(sectionName, newsSection);
                    break;
                case AnalysisSectionView analysisSectionView:
                    analysisSectionView.CurrentPage = GetSectionAnalysisView(sectionName, analysisSectionView);
                    break;
            }

            return page;
        }

        /// <summary>
        /// Returns the first analysis sub-tab for the market in the name, or null for any name
        /// outside the three analysis sections.
        /// </summary>
        private static Page GetSectionAnalysisView(string sectionName, AnalysisSectionView analysisSectionView)
        {
            switch (sectionName)
            {
                case "forexanalysis":
                {
                    return analysisSectionView.Children.FirstOrDefault(x => x is ForexAnalysisListView);
                }

                case "stocksanalysis":
                {
                    return analysisSectionView.Children.FirstOrDefault(x => x is StocksAnalysisListView);
                }

                case "cryptoanalysis":
                {
                    return analysisSectionView.Children.FirstOrDefault(x => x is CryptoAnalysisListView);
                }

                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Counterpart of GetSectionAnalysisView for the three news sections, with the same
        /// case-sensitive names and null for any other name.
        /// </summary>
        private static Page GetSectionNewsView(string sectionName, NewsSectionView analysisSectionView)
        {
            switch (sectionName)
            {
                case "forexnews":
                {
                    return analysisSectionView.Children.FirstOrDefault(x => x is ForexNewsListView);
                }

                case "stocksnews":
                {
                    return analysisSectionView.Children.FirstOrDefault(x => x is StocksNewsListView);
                }

                case "cryptonews":
                {
                    return analysisSectionView.Children.FirstOrDefault(x => x is CryptoNewsListView);
                }

                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Chooses which premium modal, if any, a section link opens. Nothing happens without a
        /// navigation stack or for a premium user. "landing" opens the landing page. "precheckout"
        /// opens checkout for a non-anonymous user, and landing for an anonymous or missing one.
        /// Any other name does nothing.
        /// </summary>
        private async Task OpenAppSectionAsync(MainTabView detail, SectionNotification section)
        {
            if (Xamarin.Forms.Application.Current.GetNavigationView()?.Navigation == null)
                return;

            // A null user is treated as non-premium and, further down, as anonymous.
            User user = await iUserManager.GetCurrentUserAsync(false);
            if (user != null && user.IsPremium)
                return;

            // Compared ignoring case. Example: "Landing" opens the landing page even for a
            // signed-in, non-anonymous user.
            if (section.Name.Equals("landing", StringComparison.OrdinalIgnoreCase))
            {
                await OpenLandingAsync(detail);
                return;
            }

            if (!section.Name.Equals("precheckout", StringComparison.OrdinalIgnoreCase)) return;
            // Example: an anonymous user who taps "precheckout" is shown the landing page instead
            // of the payment page.
            if (user != null && !user.IsAnonymous)
            {
                await OpenCheckoutAsync(detail);
            }
            else
            {
                await OpenLandingAsync(detail);
            }
        }

        /// <summary>
        /// The campaign must be loaded before GetActiveCampaign is read. The payment page opens as
        /// a modal over the insights tab, preselecting the campaign subscription flagged
        /// IsDorverenChoice.
        /// </summary>
        private async Task OpenCheckoutAsync(MainTabView detail)
        {
            await iCampaignSubscriptionService.LoadCampaignAsync();
            // Unlike OpenLandingAsync, this path does not load basic settings, so the track name
            // comes from whatever settings are already held.
            LogAnalyticsEvent();

            Page page = detail.Children.FirstOrDefault(x => x is InsightsView);
            detail.CurrentPage = page;

            IFactoryPage factoryPage = ServiceLocator.Resolve<IFactoryPage>();
            Page paymentPage = factoryPage?.CreatePage<Mobile.MVVM.ViewModels.PaymentViewModel>();
            // If no subscription carries the IsDorverenChoice flag, null is passed to the payment
            // view model.
            CampaignSubscription dorverenChoice = iCampaignSubscriptionService
                .GetActiveCampaign().CampaignSubscriptions.FirstOrDefault(x => x.IsDorverenChoice);
            (paymentPage?.BindingContext as Mobile.MVVM.ViewModels.Base.ViewModelBase)?
                .InitializeDataAsync(dorverenChoice);
            await page.Navigation.PushModalAsync(paymentPage);
        }

        private async Task OpenLandingAsync(MainTabView detail)
        {
            await iCampaignSubscriptionService.LoadCampaignAsync();
            // Campaign and basic settings are both loaded before logging, so LogAnalyticsEvent
            // reads the freshly loaded track name.
            await iBasicSettingsService.LoadBasicSettingsAsync();
            LogAnalyticsEvent();

            Page page = detail.Children.FirstOrDefault(x => x is InsightsView);
            detail.CurrentPage = page;

            IFactoryPage factoryPage = ServiceLocator.Resolve<IFactoryPage>();
            Page landingPage = factoryPage?.CreatePage<Mobile.MVVM.ViewModels.PremiumLandingViewModel>();
            (landingPage?.BindingContext as Mobile.MVVM.ViewModels.Base.ViewModelBase)?
                .InitializeDataAsync(null);
            await page.Navigation.PushModalAsync(landingPage);
        }

        /// <summary>
        /// Logs a campaign_details event marked as coming from a push, with the settings' campaign
        /// track name or an empty string when that name is null. Any exception here is logged under
        /// a fixed label and swallowed, so the modal still opens.
        /// </summary>
        private void LogAnalyticsEvent()
        {
            try
            {
                // Null Settings or Campaign throws here and lands in the catch below.
                string trackName = iBasicSettingsService.Settings.Campaign.TrackName;
                AnalyticsScreen.Analytics.Current.LogEvent("campaign_details", new Dictionary<string, string>
                {
                    { "medium", "firebase" },
                    { "source", "push" },
                    { "campaign", trackName ?? "" },
                });
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, "OnNotificationTapped");
            }
        }
    }
}
