/*
 * Backs the settings screen: it shows the current language, the local-time-zone switch and the
 * signed-in account, and turns each tap into a command that navigates, opens a browser, writes app
 * preferences or talks to a store. The constructor first sets the title, icon and language name
 * from the current localization, then builds the commands. InitializeDataAsync later loads the
 * time-zone flag and the current user, and Account is shared by the login state and the restore
 * flow. A culture chosen elsewhere arrives back through OnReturnFromView, which applies it, saves
 * it and refreshes the shown name. Failures in the browser, consent and restore actions are logged
 * as warnings and not rethrown.
 */
using CSharp.OperationResult;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Framework.Abstractions.Invariant;
using DravaLix.Framework.Abstractions.Invariant.Exceptions;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Options;
using System;
using System.Security;
using DravaLix.Framework.Abstractions.Collections.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Plugin.InAppBilling;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Browser.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Options;
using System.Linq;
using DravaLix.Mobile.MVVM.AnalyticsScreen;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class SettingsViewModel : LazyViewModelBase
    {
        #region Injected fields        
        /// <summary>
        /// Options are read through CurrentValue at each use, so a configuration change is picked
        /// up by the next call rather than fixed at construction.
        /// </summary>
        private readonly IOptionsMonitor<LocalizationOptions> iLocalizationOptions;
        private readonly IOptionsMonitor<ContactSupportOptions> iContactSupportOptions;
        private readonly IOptionsMonitor<SubscriptionOptions> iSubscriptionOptions;
        private readonly IAppPreferences iAppPreferences;
        private readonly IAppResourceService iAppResourceService;
        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly IBrowser iBrowser;
        private readonly IImageResourcesMapper iImageResourcesMapper;
        private readonly ILocalization iLocalization;
        /// <summary>
        /// The two store services may be null; OnRestorePurchasesAsync uses whichever one is
        /// present.
        /// </summary>
        private readonly IApplePaymentService iApplePaymentService;
        private readonly IGooglePaymentService iGooglePaymentService;
        private readonly ILogAppPaymentService iLogAppPaymentService;
        private readonly IInAppBilling iInAppBilling;
        private readonly IAlert iAlert;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;        
        private readonly IGoogleMobileAdsConsentManager iGoogleMobileAdsConsentManager;
        #endregion
        #region Properties and binding fields  

        /// <summary>
        /// Each command is created once by InitializeCommands in the constructor and never
        /// replaced, so the ICommand properties below need no change notification.
        /// </summary>
        private DelegateCommand contactSupportCommand;
        private DelegateCommand localTimezoneToggledCommand;
        private DelegateCommand selectCultureTappedCommand;
        private DelegateCommand cancelSubscriptionCommand;
        private DelegateCommand restorePurchasesCommand;
        private DelegateCommand deleteAccountCommand;
        private DelegateCommand managementConsentCommand;

        private bool localTimezoneIsActive;
        private string selectedLanguageName;
        /// <summary>
        /// Null when no user is signed in; IsLoggedIn mirrors that, and both are set together in
        /// InitializeDataAsync.
        /// </summary>
        private User account;
        private bool isLoggedIn;
        public User Account
        {
            get => this.account;
            set => this.ChangePropertyValue(ref this.account, value);
        }

        public bool IsLoggedIn
        {
            get => this.isLoggedIn;
            set => this.ChangePropertyValue(ref this.isLoggedIn, value);
        }

        public ICommand SelectCultureTappedCommand => this.selectCultureTappedCommand;
        public ICommand ContactSupportCommand => this.contactSupportCommand;
        public ICommand LocalTimezoneToggledCommand => this.localTimezoneToggledCommand;
        public ICommand CancelSubscriptionCommand => this.cancelSubscriptionCommand;
        public ICommand RestorePurchasesCommand => this.restorePurchasesCommand;
        public ICommand DeleteAccountCommand => this.deleteAccountCommand;
        public ICommand ManagementConsentCommand => this.managementConsentCommand;

        public bool LocalTimezoneIsActive
        {
            get => this.localTimezoneIsActive;
            set => this.ChangePropertyValue(ref this.localTimezoneIsActive, value);
        }

        public string SelectedLanguageName
        {
            get => this.selectedLanguageName;
            set => this.ChangePropertyValue(ref this.selectedLanguageName, value);
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Every dependency except the Google and Apple payment services is checked, and a null one
        /// throws ArgumentNullException.
        /// </summary>
        public SettingsViewModel(
            ILogger<SettingsViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
            IOptionsMonitor<ContactSupportOptions> iContactSupportOptions,
            IOptionsMonitor<SubscriptionOptions> iSubscriptionOptions,
            ILocalization iLocalization,
            IAppPreferences iAppPreferences,
            IAppResourceService iAppResourceService,
            INavigationService iNavigationService,
            IUserManager iUserManager,
            IBrowser iBrowser,
            IImageResourcesMapper iImageResourcesMapper,
            ILogAppPaymentService iLogAppPaymentService,
            IInAppBilling iInAppBilling,
            IAlert iAlert,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IGooglePaymentService iGooglePaymentService = null,
            IApplePaymentService iApplePaymentService = null,
            IGoogleMobileAdsConsentManager iGoogleMobileAdsConsentManager = null)
            : base(iLogger, taskHelperFactory)
        {
            this.iLocalizationOptions = iLocalizationOptions ?? throw new ArgumentNullException(nameof(iLocalizationOptions));
            this.iContactSupportOptions = iContactSupportOptions ?? throw new ArgumentNullException(nameof(iContactSupportOptions));
            this.iSubscriptionOptions = iSubscriptionOptions ?? throw new ArgumentNullException(nameof(iSubscriptionOptions));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iAppResourceService = iAppResourceService ?? throw new ArgumentNullException(nameof(iAppResourceService));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
            this.iLogAppPaymentService = iLogAppPaymentService ?? throw new ArgumentNullException(nameof(iLogAppPaymentService));
            this.iInAppBilling = iInAppBilling ?? throw new ArgumentNullException(nameof(iInAppBilling));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iGoogleMobileAdsConsentManager = iGoogleMobileAdsConsentManager ?? throw new ArgumentNullException(nameof(iGoogleMobileAdsConsentManager));
            //
            this.iApplePaymentService = iApplePaymentService;
            this.iGooglePaymentService = iGooglePaymentService;
            //
            this.InitializeProperties();
            this.InitializeCommands();
        }

        private void InitializeCommands()
        {
            this.contactSupportCommand = new DelegateCommand(async () => await this.OnContactSupportAsync());
            this.localTimezoneToggledCommand = new DelegateCommand(this.OnLocalTimezoneSettingToggled);
            this.selectCultureTappedCommand = new DelegateCommand(async () => await this.OnSelectCultureTappedAsync());
            this.cancelSubscriptionCommand = new DelegateCommand(async () => await this.OnCancelSubscriptionAsync());
            this.restorePurchasesCommand = new DelegateCommand(async () => await this.OnRestorePurchasesAsync());
            this.deleteAccountCommand = new DelegateCommand(async () => await this.OnDeleteAccountCommand());
            this.managementConsentCommand = new DelegateCommand(async () => await this.OnManagementConsentCommand());
        }

        /// <summary>
        /// Completes synchronously; any exception from showing the privacy options is logged as a
        /// warning and swallowed.
        /// </summary>
        private async Task OnManagementConsentCommand()
        {
            try
            {
                this.iGoogleMobileAdsConsentManager.ShowPrivacyOptions();
            }
            catch (Exception e)
            {
                this.iLogger.LogWarning(e, "Could not open Consent Form.");
            }
        }
        #endregion

        /// <summary>
        /// Only a string parameter is handled; it is matched case-insensitively against the
        /// configured supported languages and ignored when nothing matches. For example, "en-us"
        /// matched against a configured "en-US" applies "en-US", stores "en-US" in preferences and
        /// looks up the key "OriginalName_en-US", so the configured spelling, not the passed one,
        /// is used everywhere.
        /// </summary>
        public override Task OnReturnFromView(object parameter = null)
        {
            if (parameter is string selectedCulture)
            {
                var cultureLang = this.iLocalizationOptions.CurrentValue.SupportedLanguages
                    .FirstOrDefault(x => string.Equals(x.CultureName , selectedCulture, StringComparison.InvariantCultureIgnoreCase));
                if (cultureLang != null)
                {
                    this.iLocalization.Set(cultureLang.CultureName);
                    this.iAppPreferences.CultureName = cultureLang.CultureName;
                    this.SelectedLanguageName = this.iAppResourceService.GetTranslation("OriginalName_" + cultureLang.CultureName); 
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Always returns true; a null current user leaves Account null and IsLoggedIn false rather
        /// than failing.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            this.LocalTimezoneIsActive = this.iAppPreferences.LocalTimeZoneIsActive;

            this.Account = await this.iUserManager.GetCurrentUserAsync();
            this.IsLoggedIn = this.Account != null;

            return true;
        }

        #region Events
        /// <summary>
        /// The command carries no value; it copies whatever LocalTimezoneIsActive holds at the
        /// moment it runs into preferences.
        /// </summary>
        void OnLocalTimezoneSettingToggled()
        {
            this.iAppPreferences.LocalTimeZoneIsActive = this.LocalTimezoneIsActive;
        }

        /// <summary>
        /// The URL is read from the options on every tap; an error while opening it is logged as a
        /// warning and not shown to the user.
        /// </summary>
        private async Task OnContactSupportAsync()
        {
            try
            {
                await this.iBrowser.OpenAsync(this.iContactSupportOptions.CurrentValue.ContactSupportUrl, BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception e)
            {
                this.iLogger.LogWarning(e, "Could not open Contact Support link.");
            }
        }

        /// <summary>
        /// The language name comes from a translation key built as "OriginalName_" plus the current
        /// culture name, the same key OnReturnFromView builds after a change.
        /// </summary>
        private void InitializeProperties()
        {
            this.Title = Resources.Localization.AppResources.Settings;
            this.Icon = this.iImageResourcesMapper.Convert(Resources.Images.ImageResources.Settings, Resources.Enums.ImageType.Menu);

            var cultureLanguage = this.iLocalization.Current;
            this.SelectedLanguageName = this.iAppResourceService.GetTranslation("OriginalName_" + cultureLanguage.CultureName);
        }

        /// <summary>
        /// Passes the current LanguageId as the navigation parameter; a culture name handed back on
        /// return is applied in OnReturnFromView.
        /// </summary>
        private async Task OnSelectCultureTappedAsync()
        {
            await this.iNavigationService.NavigateToAsync<LanguageSelectorViewModel>(this.iLocalization.Current.LanguageId);
        }
        
        private async Task OnCancelSubscriptionAsync()
        {
            await this.iNavigationService.NavigateToAsync<CancelSubscriptionViewModel>(null, false);
        }

        private async Task OnRestorePurchasesAsync()
        {
            try
            {
                // Three analytics events mark the flow: "tapped" always, then "success" or
                // "failed" depending on the store result.
                Analytics.Current.LogEvent("restore_purchase_tapped");
                System.Diagnostics.Debug.WriteLine("StartCheckOutMobileCommandAsync");
                // The active campaign is read before the store call and passed to whichever store
                // performs the restore.
                var campaign = this.iCampaignSubscriptionService.GetActiveCampaign();

                // The store of this device restores the purchase: Google where it is registered,
                // else Apple; with neither nothing is restored.
                var restored = await (this.iGooglePaymentService?.RestorePurchasesAsync(this.Account, campaign)
                    ?? this.iApplePaymentService?.RestorePurchasesAsync(this.Account, campaign)
                    ?? Task.FromResult(false));

                // Only a completed restore counts; anything else is shown as "no purchases were
                // found".
                if (restored)
                {
                    Analytics.Current.LogEvent("restore_purchase_success");
                    // The account email is the navigation parameter and is null when no user is
                    // signed in.
                    await this.iNavigationService.NavigateToAsync<WelcomeViewModel>(this.Account?.Email, false);
                    // Campaign reload runs on a thread-pool task after navigation to the welcome
                    // screen has completed.
                    await Task.Run(async () => await this.LoadCampaign().ConfigureAwait(false));
                }
                else
                {
                    Analytics.Current.LogEvent("restore_purchase_failed");
                    await this.iAlert.ShowToastMessageAsync(label:Resources.Localization.AppResources.NoPurchasesWereFound); 
                }
            }
            catch (Exception ex)
            {
                // An exception from any step, including the store call or navigation, only logs a
                // warning: no failure event is sent and no toast is shown.
                this.iLogger.LogWarning(ex, "Could not open Restore Purchases.");
            }
        }

        private async Task OnDeleteAccountCommand()
        {
            await this.iNavigationService
                .NavigateToAsync<DeleteAccountStartViewModel>(null, false);
        }
        #endregion

        /// <summary>
        /// Called by OnRestorePurchasesAsync, which awaits it on a thread-pool task after a
        /// successful restore.
        /// </summary>
        private async Task LoadCampaign()
        {
            await this.iCampaignSubscriptionService.LoadCampaignAsync();
        }

    }
}
