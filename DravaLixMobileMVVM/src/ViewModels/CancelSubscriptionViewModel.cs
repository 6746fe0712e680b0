/*
 * Screen for cancelling a premium subscription. It loads the current user on initialization and
 * offers commands to close, email support, or cancel. Cancelling first checks whether the
 * subscription came through the app store; if so, it only opens the store page. Otherwise it asks
 * the user manager to cancel by the account id, writes payment log entries, and then either
 * returns to the previous page or sets DidCancellationFail. Options are read through CurrentValue
 * at each use, so configuration changes take effect on the next command.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Email;
using DravaLix.Framework.Abstractions.UriSchemeLauncher;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AppResources = DravaLix.Mobile.MVVM.Resources.Localization.AppResources;
using LogLevel = DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class CancelSubscriptionViewModel : ViewModelBase
    {
        #region Fields

        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly IOptionsMonitor<ContactSupportOptions> iContactSupportOptions;
        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly IPremiumSubscriptionService iPremiumSubscriptionService;
        private readonly IAlert iAlert;
        private readonly IEmailService iEmailService;
        private readonly IUriSchemeLauncher iUriSchemeLauncher;
        private readonly ILogAppPaymentService iLogAppService;

        /// <summary>
        /// Set by InitializeDataAsync and read by CancelSubscriptionAsync for its id and email. If
        /// cancel runs while it is null, the resulting exception is caught and reported as a failed
        /// cancellation.
        /// </summary>
        private User account;
        /// <summary>
        /// Reset to false at the start of each cancel attempt and set to true on a non-success
        /// status or any exception. The store path leaves it false.
        /// </summary>
        private bool didCancellationFail;

        #endregion Fields

        #region Constructors

        public CancelSubscriptionViewModel(
            ILogger<CancelSubscriptionViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IOptionsMonitor<ContactSupportOptions> iContactSupportOptions,
            INavigationService iNavigationService,
            IUserManager iUserManager,
            IPremiumSubscriptionService iPremiumSubscriptionService,
            IAlert iAlert,
            IEmailService iEmailService,
            IUriSchemeLauncher iUriSchemeLauncher,
            ILogAppPaymentService iLogAppService)
            : base(iLogger, taskHelperFactory)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iContactSupportOptions = iContactSupportOptions ?? throw new ArgumentNullException(nameof(iContactSupportOptions));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iPremiumSubscriptionService = iPremiumSubscriptionService ?? throw new ArgumentNullException(nameof(iPremiumSubscriptionService));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iEmailService = iEmailService ?? throw new ArgumentNullException(nameof(iEmailService));
            this.iUriSchemeLauncher = iUriSchemeLauncher ?? throw new ArgumentNullException(nameof(iUriSchemeLauncher));
            this.iLogAppService = iLogAppService ?? throw new ArgumentNullException(nameof(iLogAppService));

            // Initialize commands
            CloseCommand = new DelegateCommand(async () => await GoBackAsync());
            SendEmailCommand = new DelegateCommand(async () => await SendEmailAsync());
            CancelSubscriptionReasonCommand = new DelegateCommand(async () => await CancelSubscriptionAsync());
        }

        #endregion Constructors

        #region Public Properties

        public User Account { get => account; set => ChangePropertyValue(ref account, value); }

        public bool DidCancellationFail { get => didCancellationFail; set => ChangePropertyValue(ref didCancellationFail, value); }


        #endregion Public Properties

        #region Commands

        public ICommand CloseCommand { get; }
        public ICommand SendEmailCommand { get; }
        public ICommand CancelSubscriptionReasonCommand { get; }

        #endregion Commands

        #region ViewModelBase

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            Account = await iUserManager.GetCurrentUserAsync();
            return true;
        }

        #endregion ViewModelBase

        #region Private Methods

        private async Task GoBackAsync()
        {
           await iNavigationService.GoBackAsync();
        }

        private async Task CancelSubscriptionAsync()
        {
            try
            {
                // The loading indicator is disposed on every exit from this block, including the
                // early store return and exceptions. Because the catch sits outside the using, the
                // indicator is dismissed before the error is logged.
                using (iAlert.Loading(AppResources.CancellingSubscription))
                {
                    DidCancellationFail = false;

                    // Store subscriptions are not cancelled through the user manager. The user is
                    // sent to the configured store URL, and the method returns without logging or
                    // navigating.
                    if (await iPremiumSubscriptionService.DidSubscribeThroughTheStoreAsync())
                    {
                        await iUriSchemeLauncher.OpenAsync(iApplicationOptions.CurrentValue.StoreUrl);
                        return;
                    }

                    // The request log entry is written only after this call returns, so a thrown
                    // exception skips every payment log entry and reaches only iLogger in the
                    // catch.
                    CancellationStatusType cancellationStatusType = await iUserManager.CancelSubscriptionAsync(Account.Id.ToString());
                    string userInfoMessage = $"email: {Account.Email} - userId: {Account.Id}";
                    iLogAppService.Log(LogLevel.Info, new PaymentLogMessage { Message = $"Cancel subscription request. {userInfoMessage}"});
                    // Any status other than Success counts as a failure. The user stays on this
                    // screen, and the status value is included in the error log.
                    if (cancellationStatusType == CancellationStatusType.Success)
                    {
                        iLogAppService.Log(LogLevel.Info, new PaymentLogMessage { Message = $"Cancel subscription SUCCESS. {userInfoMessage}" });
                        await iNavigationService.GoBackAsync();
                    }
                    else
                    {
                        iLogAppService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Cancel subscription FAILED. {userInfoMessage} - statusTypeResponse: {cancellationStatusType}" });
                        DidCancellationFail = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the store check, the URL launch, the cancellation call or the
                // navigation after success all land here and set the failure flag.
                iLogger.LogError(ex, ex.Message);
                DidCancellationFail = true;
            }

        }

        private async Task SendEmailAsync()
        {
            // Passes two empty strings and the configured support recipients to the email service,
            // reading the recipients fresh from the options on each send.
            await iEmailService.ComposeAsync(string.Empty, string.Empty, iContactSupportOptions.CurrentValue.ContactSupportRecipients);
        }

        #endregion Private Methods
    }
}
