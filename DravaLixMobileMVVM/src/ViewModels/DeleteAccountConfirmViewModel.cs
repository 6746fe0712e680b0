/*
 * Reuses the login flow to confirm account deletion. LogInFinishedNavigationAsync, the login hook
 * overridden here, asks for confirmation and deletes the account with the current user's access
 * token and AppleToken. On success it returns to the main screen and shows
 * DeleteAccountDisclaimerTooltipViewModel. A false result or an exception sets DeleteAccountFailed
 * for the view, and exceptions are also logged. Declining the confirmation returns to the
 * navigation root. SendEmailCommand opens a support e-mail.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.DeviceInfo;
using DravaLix.Framework.Abstractions.Email;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using LogLevel = DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// view model for confirm delete account
    /// </summary>
    public class DeleteAccountConfirmViewModel: LoginViewModel
    {

        #region Private Attributes

        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly IAlert iAlert;
        private readonly IEnumerable<ISocialAuthService> iSocialAuthServices;
        private readonly IDeviceInfo iDeviceInfo;
        private readonly ILogAppService iLogAppService;
        /// <summary>
        /// Backs DeleteAccountFailed. It is reset to false at the start of each attempt and set to
        /// true on a false result or an exception.
        /// </summary>
        private bool deleteAccountFailed;

        #endregion

        #region Public Properties

        /// <summary>
        /// delete account failed from api response
        /// </summary>
        public bool DeleteAccountFailed
        {
            get
            {
                return deleteAccountFailed;
            }
            set
            {
                this.ChangePropertyValue(ref deleteAccountFailed, value, nameof(DeleteAccountFailed));
            }
        }
        /// <summary>
        /// command for delete
        /// </summary>
        public ICommand DeleteCommand { get; private set; }
        /// <summary>
        /// command for the help links: a mail to support
        /// </summary>
        public ICommand SendEmailCommand { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// view model constructor
        /// </summary>
        /// <param name="iLogger"></param>
        /// <param name="taskHelperFactory"></param>
        /// <param name="iNavigationService"></param>
        /// <param name="iUserManager"></param>
        /// <param name="iAlert"></param>
        /// <param name="iSocialAuthServices"></param>
        /// <param name="iDeviceInfo"></param>
        /// <param name="iLogAppService"></param>
        public DeleteAccountConfirmViewModel(ILogger<LoginViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IUserManager iUserManager,
             IAlert iAlert,
            IEnumerable<ISocialAuthService> iSocialAuthServices,
            IDeviceInfo iDeviceInfo,
            ILogAppService iLogAppService, ICampaignSubscriptionService iCampaignSubscriptionService,
            IEmailService iEmailService, IOptionsMonitor<ContactSupportOptions> iContactSupportOptions): base(iLogger, taskHelperFactory,iNavigationService,iUserManager, iAlert, iSocialAuthServices, iCampaignSubscriptionService)
        {
            this.iNavigationService = iNavigationService;
            this.iUserManager = iUserManager;
            this.iAlert = iAlert;
            this.iSocialAuthServices = iSocialAuthServices;
            this.iDeviceInfo = iDeviceInfo ?? throw new ArgumentNullException("IDevice");
            this.iLogAppService = iLogAppService ?? throw new ArgumentNullException(nameof(ILogAppService));
            // Subject and body are empty. Recipients are read from CurrentValue when the command
            // runs, so option reloads apply. The e-mail service and options are captured by the
            // lambda rather than stored in fields.
            SendEmailCommand = new DelegateCommand(async () => await iEmailService.ComposeAsync(string.Empty, string.Empty, iContactSupportOptions.CurrentValue.ContactSupportRecipients));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// initialize data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // There is no data to load, so initialization always completes with true.
            return Task.FromResult(true);
        }

        /// <summary>
        /// log in finished navigation
        /// </summary>
        /// <returns></returns>
        protected override async Task LogInFinishedNavigationAsync()
        {
            // Both error flags are cleared before any work, so a previous failure stops showing as
            // soon as a new attempt starts.
            DeleteAccountFailed = false;
            AreCredentialsInvalid = false;
            var user = await iUserManager.GetCurrentUserAsync();
            // A null or anonymous user skips the whole flow, with no confirmation and no
            // navigation.
            if (user != null && !user.IsAnonymous)
            {
                var isConfirm = await iAlert.ConfirmAsync(Resources.Localization.AppResources.ConfirmDelete,
                                                          Resources.Localization.AppResources.ConfirmDeleteDescription,
                                                          Resources.Localization.AppResources.Delete,
                                                          Resources.Localization.AppResources.Cancel);
                if (isConfirm)
                {
                    try
                    {
                        // The loading indicator is disposed when the using block exits, including
                        // before the catch runs, so the error state is set only after the
                        // indicator is gone.
                        using (iAlert.Loading())
                        {
                            // AppleToken comes from the base login flow, and the boolean result
                            // decides between navigation and the failure flag.
                            var result = await iUserManager.DeleteAccountAsync(user.AccessToken, AppleToken);
                            if (result)
                            {
                                Analytics.Current.LogEvent(DravaLix.Framework.Abstractions.AnalyticScreenMapper.Events.DeleteRequest);
                                // The main screen is navigated to first and the disclaimer is
                                // pushed on top of it; the return then skips the root navigation
                                // below.
                                await iNavigationService.NavigateToAsync<MainMasterDetailViewModel>(null, true);
                                await iNavigationService.NavigateToAsync<DeleteAccountDisclaimerTooltipViewModel>(null, true);
                                return;
                            }
                            // A false result keeps the user on this view with the failure flag
                            // set.
                            DeleteAccountFailed = true;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        DeleteAccountFailed = true;
                        // The log entry carries the user's e-mail and the stack trace; the
                        // exception message itself is not included.
                        var logMessage = new LogAppMessage
                        {
                            Message = $"Error in DeleteAccount for user {user.Email}.",
                            StackTrace = ex.StackTrace
                        };
                        iLogAppService.Log(LogLevel.Error, logMessage);
                        return;
                    }
                }
                // Reached only when the user declines the confirmation, because the success,
                // failure and exception paths all return earlier.
                await iNavigationService.GoBackToRootAsync();
            }
        }

        #endregion
    }
}
