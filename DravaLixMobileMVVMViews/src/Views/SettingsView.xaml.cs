/*
 * Code-behind for a settings page built from XAML, which, when the configured environment is
 * exactly "qa", adds test buttons below the XAML content. Dependencies arrive through the
 * constructor or, with the parameterless constructor, from ServiceLocator. Each helper finds the
 * grid named SettingsGrid after InitializeComponent has built it and silently does nothing if the
 * grid is missing. Each button takes its own row, from 7 through 13, in column 0 and spans two
 * columns, and its click handler calls one service or navigation action.
 */
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using Microsoft.Extensions.Options;
using DravaLix.Mobile.Application.Abstractions.Options;
using System;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Framework.Abstractions.UriSchemeLauncher;
using DravaLix.Mobile.MVVM.Resources.Localization;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class SettingsView : BaseContentPage
    {
        /// <summary>
        /// The services are kept in fields because the click handlers run long after the
        /// constructor returns and read them through the closures.
        /// </summary>
        readonly IAppPreferences iAppPreferences;
        readonly IAdService iAdService;
        readonly INavigationService iNavigationService;
        readonly IPremiumPostPayWallService premiumPostPayWallService;
        private readonly IUserManager userManager;

        /// <summary>
        /// The options monitor is not stored, so Environment is read only once, here; a later
        /// change to the options neither adds nor removes buttons on an existing page.
        /// </summary>
        public SettingsView(IOptionsMonitor<ApplicationOptions> iApplicationOptions, IAppPreferences iAppPreferences, IAdService iAdService, INavigationService iNavigationService, IPremiumPostPayWallService premiumPostPayWallService, IUserManager userManager)
        {
            // These null checks run before InitializeComponent, so a missing dependency throws
            // before any UI is built.
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iAdService = iAdService ?? throw new ArgumentNullException(nameof(iAdService));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.premiumPostPayWallService = premiumPostPayWallService ?? throw new ArgumentNullException(nameof(premiumPostPayWallService));
            this.userManager = userManager ?? throw new ArgumentNullException(nameof(userManager));

            // This must run before the helpers below, because they look up SettingsGrid inside the
            // Content that InitializeComponent creates from the XAML.
            InitializeComponent();

            // The string comparison is ordinal and case-sensitive, so a value such as "QA" matches
            // nothing and leaves the page with only its XAML content.
            if (iApplicationOptions.CurrentValue.Environment == "qa")
            {
                AddRejectTermsAndConditionsButton();

                AddAdsTestButton();

                AddLaunchByUrlTestButton();

                AddProductTourButton();

                AddWelcomeButton();

                AddCountdownButton();

                AddResetLimitArticlesButton();
            }
        }

        /// <summary>
        /// Resolves each dependency from ServiceLocator and passes it to the main constructor, so a
        /// page created without arguments gets the same null checks.
        /// </summary>
        public SettingsView()
            : this(ServiceLocator.Resolve<IOptionsMonitor<ApplicationOptions>>(),
                   ServiceLocator.Resolve<IAppPreferences>(),
                   ServiceLocator.Resolve<IAdService>(),
                   ServiceLocator.Resolve<INavigationService>(),
                   ServiceLocator.Resolve<IPremiumPostPayWallService>(),
                   ServiceLocator.Resolve<IUserManager>())
        {
        }

        private void AddRejectTermsAndConditionsButton()
        {
            // The grid is looked up by name in every helper rather than once; if the XAML has no
            // element of that name and type, the button is never created.
            Grid SettingsGrid = this.Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button rejectTermsAndConditionsButton = new Button { Text = "Reject Terms and Conditions" };

                rejectTermsAndConditionsButton.Clicked += (sender, e) =>
                {
                    iAppPreferences.GDPRStatus = GDPRStatusType.Rejected;
                    DisplayAlert(AppResources.TermsAndConditionsTitle, "Relaunch the application to view conditions.", "Ok");
                };

                // The row number is fixed per helper, so each button lands in its own row even if
                // some helpers are skipped.
                SettingsGrid.Children.Add(rejectTermsAndConditionsButton, 0, 7);
                Grid.SetColumnSpan(rejectTermsAndConditionsButton, 2);
            }
        }

        private void AddAdsTestButton()
        {
            Grid SettingsGrid = this.Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button adsTestButton = new Button { Text = "Ads Test" };

                adsTestButton.Clicked += (sender, e) =>
                {
                    iAdService.TestAd();
                };

                SettingsGrid.Children.Add(adsTestButton, 0, 8);
                Grid.SetColumnSpan(adsTestButton, 2);
            }
        }

        private void AddLaunchByUrlTestButton()
        {
            Grid SettingsGrid = this.Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button launchByUrlTestButton = new Button { Text = "LaunchApp Url Test" };

                // The link is captured by the click handler; the launcher is resolved from
                // ServiceLocator at click time, not injected through the constructor.
                var testLink = "https://www.dravalix.com/";

                launchByUrlTestButton.Clicked += (sender, e) =>
                {
                    var iUriSchemeLauncher = ServiceLocator.Resolve<IUriSchemeLauncher>();

                    // The link opens only when the launcher reports that it can open it; both
                    // calls are waited on synchronously inside the handler.
                    if (iUriSchemeLauncher.CanOpenAsync(testLink).Result)
                    {
                        iUriSchemeLauncher.OpenAsync(testLink).Wait();
                    }
                };

                SettingsGrid.Children.Add(launchByUrlTestButton, 0, 9);
                Grid.SetColumnSpan(launchByUrlTestButton, 2);
            }
        }

        private void AddProductTourButton()
        {
            Grid SettingsGrid = this.Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button adsTestButton = new Button { Text = "Show Product Tour" };

                adsTestButton.Clicked += (sender, e) =>
                {
                    // The flag is cleared before navigating, so the tour is treated as not yet
                    // shown.
                    iAppPreferences.ProductTourShown = false;
                    // The returned navigation task is not awaited, so the handler returns as soon
                    // as the call is made.
                    iNavigationService.NavigateToAsync<ProductTourViewModel>();
                };

                SettingsGrid.Children.Add(adsTestButton, 0, 10);
                Grid.SetColumnSpan(adsTestButton, 2);
            }
        }

        private void AddWelcomeButton()
        {
            Grid SettingsGrid = Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button welcomeButton = new Button { Text = "Show Welcome Page" };

                // This handler is async: it awaits the current user, called with false, then
                // passes that user's Email as the navigation parameter for the welcome page.
                welcomeButton.Clicked += async (sender, e) =>
                {
                    var user = await userManager.GetCurrentUserAsync(false);
                    await iNavigationService.NavigateToAsync<WelcomeViewModel>(user.Email);
                };

                SettingsGrid.Children.Add(welcomeButton, 0, 11);
                Grid.SetColumnSpan(welcomeButton, 2);
            }
        }

        private void AddCountdownButton()
        {
            Grid SettingsGrid = Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button countdownButton = new Button { Text = "Show Countdown" };

                countdownButton.Clicked += (sender, e) =>
                {
                    // As with the tour button, navigation starts without being awaited.
                    iNavigationService.NavigateToAsync<CountdownViewModel>();
                };

                SettingsGrid.Children.Add(countdownButton, 0, 12);
                Grid.SetColumnSpan(countdownButton, 2);
            }
        }

        private void AddResetLimitArticlesButton()
        {
            Grid SettingsGrid = Content.FindByName<Grid>("SettingsGrid");

            if (SettingsGrid != null)
            {
                Button resetLimitArticlesButton = new Button { Text = "Reset Articles Read" };

                resetLimitArticlesButton.Clicked += (sender, e) =>
                {
                    // The whole reset is handed to the paywall service; this view keeps no article
                    // count of its own.
                    premiumPostPayWallService.ResetArticlesRead();
                };

                SettingsGrid.Children.Add(resetLimitArticlesButton, 0, 13);
                Grid.SetColumnSpan(resetLimitArticlesButton, 2);
            }
        }
    }
}
