/*
 * Drives the premium-subscription checkout screen. On initialization it finds the store product
 * that matches the subscription passed in, localizes it for the active campaign and registers a
 * payment intent. The purchase commands each hand a store-specific lambda to PurchaseAsync, which
 * stops if a store subscription already exists, shows a loading indicator and turns every outcome
 * into the DidPaymentFail and IsRestorePurchase flags. When the store returns a transaction but
 * the backend subscribe step fails, IsRestorePurchase is raised so the restore command can
 * register the purchase again. Which store is used depends on which public constructor builds the
 * instance, since each one passes null for the other store's service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Email;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Exceptions;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Plugin.InAppBilling;
using LogLevel = DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public partial class PaymentViewModel : ViewModelBase
    {
        private readonly ILogAppPaymentService iLogAppPaymentService;
        private readonly IOptionsMonitor<LegalOptions> iLegalOptions;
        private readonly IOptionsMonitor<ContactSupportOptions> iContactSupportOptions;
        private readonly IBrowser iBrowser;
        private readonly IAlert iAlert;
        private readonly INavigationService iNavigationService;
        private readonly IEmailService iEmailService;
        private readonly IUserManager iUserManager;
        /// <summary>
        /// Either of these two may be null. Each public constructor passes null for one of them,
        /// and IsGooglePaymentSupported and IsApplePaymentSupported record which one was given.
        /// </summary>
        private readonly IGooglePaymentService iGooglePaymentService;
        private readonly IApplePaymentService iApplePaymentService;
        private readonly IPremiumSubscriptionService iPremiumSubscriptionService;
        private readonly ICampaignSubscriptionMapper iCampaignSubscriptionMapper;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;

        private bool isGooglePaymentSupported;
        private bool isApplePaymentSupported;

        /// <summary>
        /// Set when a purchase or store step ends without success. It is cleared at the start of
        /// every PurchaseAsync and after a successful restore.
        /// </summary>
        private bool didPaymentFail;
        /// <summary>
        /// Raised only when a store transaction exists but the backend subscribe step failed. While
        /// it is set, IsGooglePurchase and IsApplePurchase evaluate to false.
        /// </summary>
        private bool isRestorePurchase;
        /// <summary>
        /// False while InitializeDataAsync runs. It stays false if no matching product is found or
        /// if the campaign lookup or mapping throws.
        /// </summary>
        private bool isSubscriptionLoaded;
        public CampaignSubscriptionLocalized Subscription
        {
            get { return subscription; }
            set { ChangePropertyValue(ref subscription, value); }
        }
        private CampaignSubscriptionLocalized subscription;
        /// <summary>
        /// Gives the first configured recipient, or null when the list is empty. OnSendEmailAsync
        /// passes the whole list instead.
        /// </summary>
        public string ContactSupport => iContactSupportOptions.CurrentValue.ContactSupportRecipients.FirstOrDefault();
        public bool DidPaymentFail
        {
            get { return didPaymentFail; }
            set { ChangePropertyValue(ref didPaymentFail, value); }
        }
        public bool IsRestorePurchase
        {
            get { return isRestorePurchase; }
            set { ChangePropertyValue(ref isRestorePurchase, value); }
        }
        public bool IsSubscriptionLoaded
        {
            get { return isSubscriptionLoaded; }
            set { ChangePropertyValue(ref isSubscriptionLoaded, value); }
        }

        public bool IsGooglePaymentSupported
        {
            get { return isGooglePaymentSupported; }
            set { ChangePropertyValue(ref isGooglePaymentSupported, value); }
        }

        /// <summary>
        /// For example, with Google supported and IsRestorePurchase true this is false, so buying
        /// is offered only while no restore is pending.
        /// </summary>
        public bool IsGooglePurchase => IsGooglePaymentSupported && !IsRestorePurchase;

        public bool IsApplePaymentSupported
        {
            get { return isApplePaymentSupported; }
            set { ChangePropertyValue(ref isApplePaymentSupported, value); }
        }

        public bool IsApplePurchase => IsApplePaymentSupported && !IsRestorePurchase;

        /// <summary>
        /// These URL properties read CurrentValue on every access, so reloaded legal options take
        /// effect without rebuilding the view model.
        /// </summary>
        public string TermsUrl => iLegalOptions.CurrentValue.TermsOfServiceUrl;

        public string PrivacyUrl => iLegalOptions.CurrentValue.PrivacyPolicyUrl;

        public string TermsOfServicePremiumUrl => iLegalOptions.CurrentValue.TermsOfServicePremiumUrl;

        public ICommand LinkCommand { get; }

        public ICommand SendEmailCommand { get; }

        public ICommand PurchaseWithGoogleCommand { get; }

        public ICommand PurchaseWithAppleCommand { get; }

        public ICommand OpenTermsOfServicePremiumCommand { get; }

        public ICommand RestorePurchaseCommand { get; }
        /// <summary>
        /// Kept as a DelegateCommand field and exposed read-only through GoBackCommand.
        /// </summary>
        protected DelegateCommand goBackCommand;
        public ICommand GoBackCommand => goBackCommand;

        /// <summary>
        /// Filled from the campaign service during initialization and passed to Google purchases.
        /// Apple purchases pass null instead.
        /// </summary>
        private string visitorCountry;

        /// <summary>
        /// Builds the view model with a null Google service, so IsGooglePaymentSupported ends up
        /// false.
        /// </summary>
        public PaymentViewModel(ILogger<PaymentViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<LegalOptions> iLegalOptions,
            IOptionsMonitor<ContactSupportOptions> iContactSupportOptions,
            IBrowser iBrowser,
            IAlert iAlert,
            INavigationService iNavigationService,
            IEmailService iEmailService,
            IUserManager iUserManager,
            IPremiumSubscriptionService iPremiumSubscriptionService,
            IApplePaymentService iApplePaymentService,
            ILogAppPaymentService iLogAppPaymentService,
            ICampaignSubscriptionMapper iCampaignSubscriptionMapper,
            ICampaignSubscriptionService iCampaignSubscriptionService)
            : this(iLogger,
                  taskHelperFactory,
                  iLegalOptions,
                  iContactSupportOptions,
                  iBrowser,
                  iAlert,
                  iNavigationService,
                  iEmailService,
                  iUserManager,
                  iPremiumSubscriptionService,
                  (IGooglePaymentService)null,
                  iApplePaymentService,
                  iLogAppPaymentService,
                  iCampaignSubscriptionMapper,
                  iCampaignSubscriptionService)
        {
        }

        /// <summary>
        /// Builds the view model with a null Apple service, so IsApplePaymentSupported ends up
        /// false.
        /// </summary>
        public PaymentViewModel(ILogger<PaymentViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<LegalOptions> iLegalOptions,
            IOptionsMonitor<ContactSupportOptions> iContactSupportOptions,
            IBrowser iBrowser,
            IAlert iAlert,
            INavigationService iNavigationService,
            IEmailService iEmailService,
            IUserManager iUserManager,
            IPremiumSubscriptionService iPremiumSubscriptionService,
            IGooglePaymentService iGooglePaymentService,
            ILogAppPaymentService iLogAppPaymentService,
            ICampaignSubscriptionMapper iCampaignSubscriptionMapper,
            ICampaignSubscriptionService iCampaignSubscriptionService)
            : this(iLogger,
                  taskHelperFactory,
                  iLegalOptions,
                  iContactSupportOptions,
                  iBrowser,
                  iAlert,
                  iNavigationService,
                  iEmailService,
                  iUserManager,
                  iPremiumSubscriptionService,
                  iGooglePaymentService,
                  (IApplePaymentService)null,
                  iLogAppPaymentService,
                  iCampaignSubscriptionMapper,
                  iCampaignSubscriptionService)
        {
        }

        /// <summary>
        /// Every dependency except the two store services is required and throws
        /// ArgumentNullException when null. The store services are optional, and whether each one
        /// is present sets its support flag.
        /// </summary>
        private PaymentViewModel(ILogger<PaymentViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<LegalOptions> iLegalOptions,
            IOptionsMonitor<ContactSupportOptions> iContactSupportOptions,
            IBrowser iBrowser,
            IAlert iAlert,
            INavigationService iNavigationService,
            IEmailService iEmailService,
            IUserManager iUserManager,
            IPremiumSubscriptionService iPremiumSubscriptionService,
            IGooglePaymentService iGooglePaymentService,
            IApplePaymentService iApplePaymentService,
            ILogAppPaymentService iLogAppPaymentService,
            ICampaignSubscriptionMapper iCampaignSubscriptionMapper,
            ICampaignSubscriptionService iCampaignSubscriptionService)
            : base(iLogger, taskHelperFactory)
        {
            this.iLegalOptions = iLegalOptions ?? throw new ArgumentNullException(nameof(iLegalOptions));
            this.iContactSupportOptions = iContactSupportOptions ?? throw new ArgumentNullException(nameof(iContactSupportOptions));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iEmailService = iEmailService ?? throw new ArgumentNullException(nameof(iEmailService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iPremiumSubscriptionService = iPremiumSubscriptionService ?? throw new ArgumentNullException(nameof(iPremiumSubscriptionService));
            this.iLogAppPaymentService = iLogAppPaymentService ?? throw new ArgumentNullException(nameof(iLogAppPaymentService));
            this.iCampaignSubscriptionMapper = iCampaignSubscriptionMapper ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionMapper));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));

            this.iGooglePaymentService = iGooglePaymentService;
            this.iApplePaymentService = iApplePaymentService;

            IsGooglePaymentSupported = iGooglePaymentService != null;
            IsApplePaymentSupported = iApplePaymentService != null;

            // Each command wraps an async handler. The purchase, restore and link handlers catch
            // their own exceptions.
            LinkCommand = new DelegateCommand<string>(async (link) => await OnOpenLinkAsync(link));
            goBackCommand = new DelegateCommand(async () => await this.iNavigationService.GoBackAsync());
            SendEmailCommand = new DelegateCommand(async () => await OnSendEmailAsync());
            PurchaseWithGoogleCommand = new DelegateCommand(async () => await OnPurchaseWithGoogleAsync());
            PurchaseWithAppleCommand = new DelegateCommand(async () => await OnPurchaseWithAppleAsync());
            RestorePurchaseCommand = new DelegateCommand(async () => await OnRestorePurchaseAsync());
            // Reads the URL when the command runs, not when it is built, so changed options apply.
            OpenTermsOfServicePremiumCommand = new DelegateCommand(async () => await this.iBrowser.OpenAsync(this.iLegalOptions.CurrentValue.TermsOfServicePremiumUrl));
        }

        /// <summary>
        /// Always returns true, even when no product matches or the campaign lookup fails. Failure
        /// shows only through IsSubscriptionLoaded and the error log.
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Reset before loading. Subscription itself is not cleared, so after a failed reload
            // it may still hold the previous product while this flag stays false.
            IsSubscriptionLoaded = false;
            var premiumSubscription = await GetSubscriptionAsync(parameter);

            if (premiumSubscription != null)
            {
                try
                {
                    // Subscription and IsSubscriptionLoaded are set before the analytics and
                    // payment-intent calls. A failure in those calls still leaves the screen
                    // loaded and is only logged.
                    var campaign = iCampaignSubscriptionService.GetActiveCampaign();
                    visitorCountry = iCampaignSubscriptionService.VisitorCountry;
                    Subscription = iCampaignSubscriptionMapper.Convert(premiumSubscription, campaign.VisualizationType, campaign.VisualizationCode);
                    IsSubscriptionLoaded = true;
                    Analytics.Current.LogEvent("app_conversion_flow",
                        new Dictionary<string, string>
                        {
                            { "step", "pre-checkout" },
                            { "product_id", premiumSubscription.Id.ToString() }
                        }
                    );
                    await iUserManager.RegisterPaymentIntentAsync(Subscription.Id);
                }
                catch (Exception ex)
                {
                    iLogger.LogError(ex, "InitializeDataAsync - PaymentView");
                }
            }
            // Tracked whether or not a product was found.
            Analytics.Current.TrackScreen("subscription-selected");

            return true;
        }

        /// <summary>
        /// Accepts either a CampaignSubscriptionLocalized or a CampaignSubscription and matches
        /// products by AppleStoreId, ignoring case, on both platforms. For example,
        /// "Premium.Monthly" matches "premium.monthly". Any other parameter gives a null storeId,
        /// which matches only products whose AppleStoreId is also null. A null product list returns
        /// null.
        /// </summary>
        private async Task<CampaignSubscription> GetSubscriptionAsync(object parameter)
        {
            string storeId = (parameter as CampaignSubscriptionLocalized)?.AppleStoreId ?? (parameter as CampaignSubscription)?.AppleStoreId;
            var products = await iPremiumSubscriptionService.GetSubscriptionsAsync();
            return products?.FirstOrDefault(x => string.Equals(x.AppleStoreId, storeId, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Runs the whole initialization again, including a new payment-intent registration and
        /// screen tracking.
        /// </summary>
        public override async Task OnReturnFromView(object parameter = null)
        {
            await InitializeDataAsync(parameter);
        }

        private async Task OnPurchaseWithGoogleAsync()
        {
            // Does nothing until initialization has set Subscription.
            if (Subscription == null)
                return;
            var user = await iUserManager.GetCurrentUserAsync();
            // The lambda below captures this variable and appends the transaction id to it.
            // PurchaseAsync receives the value from before the lambda runs, so its failure logs do
            // not carry the transaction id.
            string baseLogMessage = $"email: {user?.Email} - userId: {user?.Id} - productId: {Subscription.Id}";

            await PurchaseAsync(async () =>
            {
                // Returning false rather than throwing makes PurchaseAsync set DidPaymentFail
                // without raising IsRestorePurchase.
                if (!CrossInAppBilling.IsSupported)
                {
                    iLogAppPaymentService.Log(LogLevel.Warning,
                        new PaymentLogMessage { Message = $"Create DORVEREN subscription FAILED is not Supported. {baseLogMessage}" });

                    return false;
                }

                // Maps the localized subscription back to its plain form before sending it to the
                // store, together with the user and the visitor country.
                var googleSubscription = await iGooglePaymentService.PurchaseSubscriptionAsync(iCampaignSubscriptionMapper.Convert(Subscription), user, visitorCountry);

                // A null result is treated as a plain failure with no store transaction to
                // restore.
                if (googleSubscription == null)
                    return false;

                baseLogMessage = $"{baseLogMessage} - transactionId: {googleSubscription?.TransactionId}";
                iLogAppPaymentService.Log(LogLevel.Info,
                    new PaymentLogMessage { Message = $"Create DORVEREN subscription request. {baseLogMessage}", PurchaseToken = googleSubscription?.PurchaseToken });

                // From here on a store transaction exists. Every failure, including the
                // unsuccessful-subscribe branch, is rethrown as UserSubscriptionException carrying
                // only the message, and PurchaseAsync turns that into the restore state.
                try
                {
                    var subscribeCompleted = await iUserManager.SubscribeAsync(Subscription.Id.ToString(), googleSubscription);

                    if (subscribeCompleted)
                    {
                        iLogAppPaymentService.Log(LogLevel.Info,
                            new PaymentLogMessage { Message = $"Create DORVEREN subscription SUCCESS. {baseLogMessage}", PurchaseToken = googleSubscription?.PurchaseToken });
                        Analytics.Current.TrackScreen("subscription-purchase");
                        return true;
                    }
                    else
                    {
                        iLogAppPaymentService.Log(LogLevel.Warning,  
                            new PaymentLogMessage { Message = $"Create DORVEREN subscription FAILED. {baseLogMessage}", PurchaseToken = googleSubscription?.PurchaseToken });

                        throw new UserSubscriptionException("Create DORVEREN subscription FAILED. " + baseLogMessage);
                    }
                }
                catch (Exception ex)
                {
                    throw new UserSubscriptionException(ex.Message);
                }
            },
            baseLogMessage, user?.Email);
        }

        /// <summary>
        /// Follows the Google flow, with four differences: it has no billing-support check, passes
        /// no country, logs no purchase token, and treats a missing TransactionId the same as a
        /// missing result.
        /// </summary>
        private async Task OnPurchaseWithAppleAsync()
        {
            if (Subscription == null)
                return;
            var user = await iUserManager.GetCurrentUserAsync();
            string baseLogMessage = $"email: {user?.Email} - userId: {user?.Id} - productId: {Subscription.Id}";

            await PurchaseAsync(async () =>
            {
                var appleSubscription = await iApplePaymentService.PurchaseSubscriptionAsync(iCampaignSubscriptionMapper.Convert(Subscription), user, null);

                // Covers both a null result and a result without a transaction id. Both return
                // false, so no restore is offered.
                if (appleSubscription?.TransactionId == null)
                    return false;

                baseLogMessage = $"{baseLogMessage} - transactionId: {appleSubscription.TransactionId}";
                iLogAppPaymentService.Log(LogLevel.Info,
                    new PaymentLogMessage { Message = $"Create DORVEREN subscription request. {baseLogMessage}" });

                // As in the Google flow, any failure here becomes a UserSubscriptionException so
                // the restore path is offered.
                try
                {
                    var subscribeCompleted = await iUserManager.SubscribeAsync(Subscription.Id.ToString(), appleSubscription);
                    if (subscribeCompleted)
                    {
                        iLogAppPaymentService.Log(LogLevel.Info,
                            new PaymentLogMessage { Message = $"Create DORVEREN subscription SUCCESS. {baseLogMessage}" });
                        Analytics.Current.TrackScreen("subscription-purchase");
                        return true;
                    }
                    else
                    {
                        iLogAppPaymentService.Log(LogLevel.Warning,
                            new PaymentLogMessage { Message = $"Create DORVEREN subscription FAILED. {baseLogMessage}" });

                        throw new UserSubscriptionException("Create DORVEREN subscription FAILED. " + baseLogMessage);
                    }
                }
                catch (Exception ex)
                {
                    throw new UserSubscriptionException(ex.Message);
                }
            },
            baseLogMessage, user?.Email);
        }

        /// <summary>
        /// Shared purchase wrapper. The action returns true once the backend confirmed the
        /// subscription and false for failures before any store transaction. It throws
        /// UserSubscriptionException when the store charged but the backend did not register the
        /// purchase.
        /// </summary>
        private async Task PurchaseAsync(Func<Task<bool>> action, string baseLogMessage, string email)
        {
            try
            {
                // Both flags are cleared first, so a retry does not keep an old failure or restore
                // state.
                DidPaymentFail = false;
                IsRestorePurchase = false;
                // HideLoading in the finally block also runs on paths that leave through a catch
                // clause.
                using (iAlert.Loading(AppResources.ProcessingPayment))
                {
                    // A subscription already held through the store stops the flow before any
                    // charge. The method returns after the alert and leaves DidPaymentFail false.
                    bool hasActiveSubscription = await iPremiumSubscriptionService.DidSubscribeThroughTheStoreAsync();
                    if (hasActiveSubscription)
                    {
                        iAlert.ShowAsync(AppResources.Error, AppResources.AlreadySubscribed, AppResources.Cancel);
                        return;
                    }

                    var hasPurchased = await action();

                    if (hasPurchased)
                    {
                        // Goes back to root first, then opens WelcomeViewModel with the user's
                        // email as parameter.
                        await iNavigationService.GoBackToRootAsync();
                        await iNavigationService.NavigateToAsync<WelcomeViewModel>(email, false);
                    }
                    else
                        DidPaymentFail = true;
                }
            }
            catch (InAppBillingPurchaseException ex)
            {
                // A user cancelling the store dialog is not a failure. Nothing is logged and no
                // flag is set.
                if (ex.PurchaseError == PurchaseError.UserCancelled)
                    return;

                iLogAppPaymentService.Log(LogLevel.Warning,
                    new PaymentLogMessage { Message = $"Payment request FAILED. {baseLogMessage}, Error: {ex.PurchaseError}, HelpLink:{ex.HelpLink}", StackTrace = ex.StackTrace });

                this.DidPaymentFail = true;
            }
            catch (UserSubscriptionException ex)
            {
                this.iLogger.LogError(ex, ex.Message);
                iLogAppPaymentService.Log(LogLevel.Warning,
                    new PaymentLogMessage { Message = $"Payment request FAILED. {baseLogMessage}, Error: {ex.Message}, HelpLink:{ex.HelpLink}", StackTrace = ex.StackTrace });

                this.DidPaymentFail = true;
                this.IsRestorePurchase = true;
            }
            catch (Exception ex)
            {
                // Any other exception, for example from the store-subscription check or
                // navigation, is logged and counted as a failed payment without offering a
                // restore.
                this.iLogger.LogError(ex, ex.Message);
                iLogAppPaymentService.Log(LogLevel.Warning,
                    new PaymentLogMessage { Message = $"Payment request FAILED. {baseLogMessage}, Error: {ex.Message}, HelpLink:{ex.HelpLink}", StackTrace = ex.StackTrace });

                this.DidPaymentFail = true;
            }
            finally
            {
                iAlert.HideLoading();
            }
        }

        /// <summary>
        /// Offered after the store charged but the backend did not register the purchase: asks
        /// the store of this device to restore it for the active campaign, then continues as after
        /// a purchase.
        /// </summary>
        private async Task OnRestorePurchaseAsync()
        {
            try
            {
                // The user and campaign are read outside the loading scope. The finally block
                // still hides the indicator if either call throws.
                var user = await iUserManager.GetCurrentUserAsync();
                var campaign = iCampaignSubscriptionService.GetActiveCampaign();
                bool restored;

                using (iAlert.Loading(AppResources.RestoringPurchases))
                {
                    // Restores through Apple when the Apple service was given, otherwise through
                    // Google.
                    restored = IsApplePaymentSupported
                        ? await iApplePaymentService.RestorePurchasesAsync(user, campaign)
                        : await iGooglePaymentService.RestorePurchasesAsync(user, campaign);
                }

                // On success both flags are cleared and navigation matches a completed purchase.
                if (restored)
                {
                    IsRestorePurchase = false;
                    DidPaymentFail = false;
                    await iNavigationService.GoBackToRootAsync();
                    await iNavigationService.NavigateToAsync<WelcomeViewModel>(user?.Email, false);
                }
                else
                {
                    // A false result and an exception show the same error alert.
                    await iAlert.ShowAsync(AppResources.Error, AppResources.ErrorRestorePurchase, AppResources.Ok);
                }
            }
            catch (Exception ex)
            {
                this.iLogger.LogError(ex, ex.Message);
                await iAlert.ShowAsync(AppResources.Error, AppResources.ErrorRestorePurchase, AppResources.Ok);
            }
            finally
            {
                iAlert.HideLoading();
            }
        }

        private async Task OnSendEmailAsync()
        {
            // Opens the mail composer with an empty subject and body, addressed to the configured
            // support recipients.
            await this.iEmailService.ComposeAsync(string.Empty, string.Empty, this.iContactSupportOptions.CurrentValue.ContactSupportRecipients);
        }

        private async Task OnOpenLinkAsync(string link)
        {
            try
            {
                // Errors from opening the link are logged and never reach the command.
                await iBrowser.OpenAsync(link);
            }
            catch (ArgumentNullException ex)
            {
                this.iLogger.LogError(ex, ex.Message);
            }
            catch (UriFormatException ex)
            {
                this.iLogger.LogError(ex, ex.Message);
            }
            catch (Exception ex)
            {
                this.iLogger.LogError(ex, ex.Message);
            }
        }

        private async Task LoadCampaign()
        {
            // Hands loading of the campaign data to the campaign service, whose active campaign
            // and visitor country InitializeDataAsync reads.
            await iCampaignSubscriptionService.LoadCampaignAsync();
        }
    }
}
