/*
 * Handles sign-in by email and password, Google or Apple, and links to sign-up and password
 * recovery. Email and Password setters recheck the input and switch LogInEnabled. The login
 * commands run through a task helper created to check the internet before starting, and password
 * login also gets an error handler. Social logins take a token from the matching
 * ISocialAuthService and pass it to the user manager. On any successful login,
 * LogInFinishedNavigationAsync routes the user by premium status and campaign subscription, then
 * records the user and a login event in analytics.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;
using System.Collections.Generic;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Framework.Abstractions.AnalyticScreenMapper;
using DravaLix.Mobile.MVVM.AnalyticsScreen;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class LoginViewModel : ViewModelBase
    {
        #region Attributes
        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly IAlert iAlert;
        private readonly IEnumerable<ISocialAuthService> iSocialAuthServices;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;

        #endregion

        #region Properties
        ICommand logInCommand;
        ICommand signUpCommand;
        ICommand forgotPasswordCommand;
        ICommand loginWithAppleCommand;
        ICommand logInWithGoogleCommand;

        private string email;
        private string password;
        private bool logInEnabled;
        private bool isAppleSignInEnabled;
        /// <summary>
        /// Set from the outcome of a password login and forced true when that login throws; the
        /// social logins do not touch it.
        /// </summary>
        private bool areCredentialsInvalid;

        /// <summary>
        /// Last Apple token obtained, passed to LoginAppleAsync; being protected, it is visible to
        /// derived classes.
        /// </summary>
        protected string AppleToken;

        /// <summary>
        /// Shared by all three login commands; created at the end of the constructor.
        /// </summary>
        private readonly ITaskHelper serviceTask;

        public string Email
        {
            get => email;
            set
            {
                ChangePropertyValue(ref email, value);
                // Every change of email or password reruns validation, so LogInEnabled follows the
                // typed input.
                ValidateCredentials();
            }
        }

        public string Password
        {
            get => password;
            set
            {
                ChangePropertyValue(ref password, value);
                ValidateCredentials();
            }
        }

        public bool LogInEnabled
        {
            get => logInEnabled;
            set => ChangePropertyValue(ref logInEnabled, value);
        }

        public bool IsAppleSignInEnabled
        {
            get => isAppleSignInEnabled;
            set => ChangePropertyValue(ref isAppleSignInEnabled, value);
        }

        public bool AreCredentialsInvalid
        {
            get => areCredentialsInvalid;
            set => ChangePropertyValue(ref areCredentialsInvalid, value);
        }

        public ICommand LogInCommand
        {
            get => logInCommand;
            set => ChangePropertyValue(ref logInCommand, value);
        }

        public ICommand SignUpCommand
        {
            get => signUpCommand;
            set => ChangePropertyValue(ref signUpCommand, value);
        }

        public ICommand ForgotPasswordCommand
        {
            get => forgotPasswordCommand;
            set => ChangePropertyValue(ref forgotPasswordCommand, value);
        }

        public ICommand LoginWithAppleCommand
        {
            get => loginWithAppleCommand;
            set => ChangePropertyValue(ref loginWithAppleCommand, value);
        }

        public ICommand LogInWithGoogleCommand
        {
            get => logInWithGoogleCommand;
            set => ChangePropertyValue(ref logInWithGoogleCommand, value);
        }
        #endregion

        #region Constructor
        public LoginViewModel(
            ILogger<LoginViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IUserManager iUserManager,
            IAlert iAlert,
            IEnumerable<ISocialAuthService> iSocialAuthServices,
            ICampaignSubscriptionService iCampaignSubscriptionService)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iSocialAuthServices = iSocialAuthServices ?? throw new ArgumentNullException(nameof(iSocialAuthServices));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));

            // Worked out once at construction from the injected services; it is not refreshed
            // later.
            IsAppleSignInEnabled = iSocialAuthServices.Any(x => x.IsMatch(SocialType.Apple));

            // Each command wraps an async handler; the handlers reach serviceTask only when run,
            // after the constructor has finished assigning it.
            LogInCommand = new DelegateCommand(async () => await OnLoginAsync());
            SignUpCommand = new DelegateCommand(async () => await OnSignUpAsync());
            ForgotPasswordCommand = new DelegateCommand(async () => await OnForgotPasswordAsync());
            LoginWithAppleCommand = new DelegateCommand(async () => await OnLoginWithAppleAsync());
            LogInWithGoogleCommand = new DelegateCommand(async () => await OnLoginWithGoogleAsync());

            serviceTask = TaskHelperFactory.CreateToCheckInternetBeforeStart(this.iLogger);
        }
        #endregion

        #region Inherited Methods
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            return Task.FromResult(true);
        }

        public override async Task OnReturnFromView(object parameter = null)
        {
            await base.OnReturnFromView(parameter);

            // A string returned by another page fills Email only when it parses as an email; other
            // strings and non-string values are ignored.
            if (parameter is string response)
            {
                if (response.TryParseEmail(out string email))
                {
                    Email = email;
                }
            }
        }
        #endregion

        #region Methods
        private async Task OnLoginAsync()
        {
            // Failures in DoLoginAsync go to ErrorHandler, which logs, marks the credentials
            // invalid and shows a server error alert.
            await serviceTask
                .WithErrorHandling(ErrorHandler)
                .TryExecuteAsync(DoLoginAsync);
        }

        private async Task DoLoginAsync()
        {
            // The loading indicator is disposed when the block ends, including when the login or
            // navigation throws.
            using (iAlert.Loading(AppResources.LogingIn))
            {
                var isSuccess = await iUserManager.LoginAsync(Email, Password);
                // A false result flags the credentials as invalid; navigation happens only on
                // success, while the loading indicator is still open.
                AreCredentialsInvalid = !isSuccess;
                if (isSuccess)
                    await LogInFinishedNavigationAsync();
            }
        }

        private async Task<bool> ErrorHandler(Exception ex)
        {
            // The exception message itself is used as the log text alongside the exception.
            iLogger.LogError(ex, ex.Message);

            AreCredentialsInvalid = true;
            await iAlert.ShowAsync(
                AppResources.ServerErrorTitle,
                AppResources.ServerErrorDescription,
                AppResources.Ok);

            // Returns true to the task helper once the alert has been shown and awaited.
            return true;
        }

        private async Task OnLoginWithGoogleAsync()
        {
            await serviceTask
                .TryExecuteAsync(DoLoginWithGoogleAsync);
        }

        private async Task DoLoginWithGoogleAsync()
        {
            using (iAlert.Loading(AppResources.LogingIn))
            {
                // Uses the first registered service matching Google for the token.
                var token = await iSocialAuthServices.First(x => x.IsMatch(SocialType.Google)).GetTokenAsync();
                var isSuccess = await iUserManager.LoginGoogleAsync(token);

                if (isSuccess)
                    await LogInFinishedNavigationAsync();
            }
        }

        private async Task OnLoginWithAppleAsync()
        {
            await serviceTask
                .TryExecuteAsync(DoLoginWithAppleAsync);
        }

        private async Task DoLoginWithAppleAsync()
        {
            // Without an Apple service the command returns quietly, with no loading indicator or
            // alert.
            if (!iSocialAuthServices.Any(x => x.IsMatch(SocialType.Apple)))
                return;

            using (iAlert.Loading(AppResources.LogingIn))
            {
                var token = await iSocialAuthServices.First(x => x.IsMatch(SocialType.Apple)).GetTokenAsync();
                AppleToken = token;

                var isSuccess = await iUserManager.LoginAppleAsync(AppleToken);

                if (isSuccess)
                    await LogInFinishedNavigationAsync();
            }
        }

        /// <summary>
        /// Virtual, so derived view models can replace the post-login routing.
        /// </summary>
        protected virtual async Task LogInFinishedNavigationAsync()
        {
            var user = await iUserManager.GetCurrentUserAsync(false);
            // Only a non-null user whose IsPremium is true simply goes back; a null user or a
            // non-premium one is sent to the main page first.
            if (user != null && user.IsPremium == true)
            {
                await iNavigationService.GoBackAsync();
            }
            else
            {
                await iNavigationService.NavigateToAsync<MainMasterDetailViewModel>(null, true);
                // A campaign subscription picked earlier takes the user straight to payment, with
                // that subscription as the parameter; without one, the premium landing page
                // follows.
                if (iCampaignSubscriptionService.SelectedSubscription != null)
                {
                    await iNavigationService.NavigateToAsync<PaymentViewModel>(iCampaignSubscriptionService.SelectedSubscription, true);
                }
                else
                {
                    await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, true);
                }
            }

            // Runs on both routes, so the user passed to analytics can be null.
            Analytics.Current.SetUser(user);
            Analytics.Current.LogEvent(DravaLix.Framework.Abstractions.AnalyticScreenMapper.Events.Login);

        }

        private Task OnSignUpAsync()
        {          
            // Sign-up opens with no parameter.
            return iNavigationService.NavigateToAsync<SignUpViewModel>(null, false);
        }

        private Task OnForgotPasswordAsync()
        {
            // The typed email, possibly null or invalid, is handed to the forgot-password page.
            return iNavigationService.NavigateToAsync<ForgotPasswordViewModel>(Email, false);
        }

        private void ValidateCredentials()
        {
            // Email must be non-empty and parse with TryParseEmail; the parsed value is discarded.
            var validEmail = !string.IsNullOrEmpty(Email) && Email.TryParseEmail(out string email);
            // At least seven characters: "abc1234" passes and "abc123" fails; a null password
            // compares as false.
            var validPassword = Password?.Length >= 7;

            LogInEnabled = validEmail && validPassword;
        }
        #endregion
    }
}
