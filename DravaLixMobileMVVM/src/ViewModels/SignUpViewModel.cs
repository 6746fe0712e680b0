/*
 * Runs the sign-up screen. The Email and Password setters revalidate on each change to toggle
 * SignInEnabled. Each sign-up command runs its work through serviceTask and then inspects the
 * returned Result. Email sign-up registers and then logs in with the same credentials, while
 * Google and Apple exchange a provider token for a login. Any path that succeeds pushes the
 * success screen; email sign-up also pushes the payment screen when a campaign subscription is
 * already selected. OnAppearing logs a conversion-flow step only when such a subscription exists.
 */
namespace DravaLix.Mobile.MVVM.ViewModels;


public class SignUpViewModel : ViewModelBase
{
    private readonly DravaLix.Mobile.Application.Abstractions.Services.Contracts.IUserManager iUserManager;
    private readonly DravaLix.Mobile.MVVM.Navigation.Contracts.INavigationService iNavigationService;
    private readonly DravaLix.Framework.Abstractions.Localization.ILocalization iLocalization;
    private readonly IOptionsMonitor<LocalizationOptions> iLocalizationOptions;
    private readonly IEnumerable<ISocialAuthService> iSocialAuthServices;
    private readonly DravaLix.Mobile.Application.Abstractions.Services.Contracts.ICampaignSubscriptionService iCampaignSubscriptionService;
    private readonly DravaLix.Framework.Abstractions.Alert.IAlert iAlert;
    private string email;
    private string password;
    /// <summary>
    /// Starts true and is changed only through the public IsPassword setter; no code in this class
    /// toggles it.
    /// </summary>
    private bool isPassword = true;
    private bool signInEnabled;
    private bool isAppleSignInEnabled;
    private ICommand logInCommand;
    private ICommand signUpCommand;
    private ICommand signUpWithAppleCommand;
    private ICommand signUpWithGoogleCommand;
    private ICommand termsAndConditionsCommand;

    public string Email
    {
        get { return email; }
        // Validate runs on every assignment, so SignInEnabled tracks both fields as each one
        // changes, in either order.
        set { ChangePropertyValue(ref email, value); Validate(); }
    }
    public string Password
    {
        get { return password; }
        set { ChangePropertyValue(ref password, value); Validate(); }
    }
    public bool IsPassword
    {
        get { return isPassword; }
        set { ChangePropertyValue(ref isPassword, value); }
    }

    public bool SignInEnabled
    {
        get => signInEnabled;
        set { ChangePropertyValue(ref signInEnabled, value); }
    }
    public bool IsAppleSignInEnabled
    {
        get => isAppleSignInEnabled;
        set => ChangePropertyValue(ref isAppleSignInEnabled, value);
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
    public ICommand SignUpWithAppleCommand
    {
        get => signUpWithAppleCommand;
        set => ChangePropertyValue(ref signUpWithAppleCommand, value);
    }
    public ICommand SignUpWithGoogleCommand
    {
        get => signUpWithGoogleCommand;
        set => ChangePropertyValue(ref signUpWithGoogleCommand, value);
    }
    public ICommand TermsAndConditionsCommand
    {
        get => termsAndConditionsCommand;
        set => ChangePropertyValue(ref termsAndConditionsCommand, value);
    }
    private readonly ITaskHelper serviceTask;
    public SignUpViewModel(
        ILogger<SignUpViewModel> iLogger,
        ITaskHelperFactory itaskHelperFactory,
        DravaLix.Mobile.Application.Abstractions.Services.Contracts.IUserManager iUserManager,
        DravaLix.Mobile.MVVM.Navigation.Contracts.INavigationService iNavigationService,
        DravaLix.Framework.Abstractions.Localization.ILocalization iLocalization,
        IOptionsMonitor<LocalizationOptions> iLocalizationOptions,
        IEnumerable<ISocialAuthService> iSocialAuthServices,
        DravaLix.Framework.Abstractions.Alert.IAlert iAlert,
        DravaLix.Mobile.Application.Abstractions.Services.Contracts.ICampaignSubscriptionService iCampaignSubscriptionService) : base(iLogger, itaskHelperFactory)
    {
        this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
        this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
        this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
        this.iLocalizationOptions = iLocalizationOptions ?? throw new ArgumentNullException(nameof(iLocalizationOptions));
        this.iSocialAuthServices = iSocialAuthServices ?? throw new ArgumentNullException(nameof(iSocialAuthServices));
        this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
        this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
        // Evaluated once here. Apple sign-up is flagged as available only when a registered social
        // auth service matches Apple. Google gets no such flag.
        IsAppleSignInEnabled = this.iSocialAuthServices.Any(x => x.IsMatch(SocialType.Apple));
        LogInCommand = new DelegateCommand(async () => await OnLoginAsync());
        SignUpCommand = new DelegateCommand(async () => await OnSignUpAsync());
        SignUpWithAppleCommand = new DelegateCommand(async () => await OnSignUpWithAppleAsync());
        SignUpWithGoogleCommand = new DelegateCommand(async () => await OnSignUpWithGoogleAsync());
        TermsAndConditionsCommand = new DelegateCommand(async () => await OnTermsAndConditionsAsync());
        // This helper instance wraps all three sign-up paths; each path awaits TryExecuteAsync and
        // branches on IsSuccess and Value.
        serviceTask = TaskHelperFactory.CreateToCheckInternetBeforeStart(this.iLogger);
    }

    public override Task<bool> InitializeDataAsync(object parameter = null)
    {
        return Task.FromResult(true);
    }
    public async override Task OnAppearing()
    {
        await base.OnAppearing();
        CampaignSubscription selectedSubscription = iCampaignSubscriptionService.SelectedSubscription;
        // Without a selected subscription nothing is logged. With one, the event records step
        // "signup" and the subscription's Id as product_id.
        if (selectedSubscription == null)
            return;
        Analytics.Current.LogEvent("app_conversion_flow", new Dictionary<string, string> { { "step", "signup" }, { "product_id", selectedSubscription?.Id.ToString() } });
    }
    #region Helpers
    private async Task OnLoginAsync()
    {
        await iNavigationService.GoBackAsync();
    }
    private async Task OnSignUpAsync()
    {
        // When IsSuccess is false, nothing is shown or navigated here. Only a completed call whose
        // Value is false shows the sign-up failure alert.
        Result<bool> result = await serviceTask.TryExecuteAsync(async () => await DoSignUpAsync());

        if (result.IsSuccess)
        {
            if (result.Value)
            {
                await iNavigationService.NavigateToAsync<SignUpSuccessViewModel>(null, false);
                // The payment screen is pushed after the success screen and receives the selected
                // subscription as its navigation parameter.
                if (iCampaignSubscriptionService.SelectedSubscription != null)
                {
                    await iNavigationService.NavigateToAsync<PaymentViewModel>(iCampaignSubscriptionService.SelectedSubscription);
                }
            }
            else
            {
                await iAlert.ShowAsync(AppResources.Error, AppResources.SignUpFailed, AppResources.Cancel);
            }
        }
    }
    private async Task<bool> DoSignUpAsync()
    {
        bool isSigned = false;
        // Disposing the loading handle at the end of the block ends the indicator, including when
        // registration or login throws.
        using (iAlert.Loading(AppResources.SigningUp))
        {
            IList<CultureLang> supportedLanguages = iLocalizationOptions.CurrentValue.SupportedLanguages;

            CultureLang currentLang = iLocalization.Current;

            if (currentLang == null)
            {
                // With no current language, falls back to the supported language whose CultureName
                // is "en-US". If that is missing too, language stays null and PreferredLanguageId
                // is sent as null.
                currentLang = supportedLanguages.FirstOrDefault(x => x.CultureName == "en-US");
            }

            CultureLang language = currentLang;
            // Email is used as the user name. The country code is the two-letter code of the
            // device's current region, for example "US".
            RegisterRequest user = new()
            {
                Email = Email,
                UserName = Email,
                Password = Password,
                PreferredLanguageId = language?.LanguageId,
                CountryCode = RegionInfo.CurrentRegion.TwoLetterISORegionName
            };

            isSigned = await iUserManager.RegisterAsync(user);

            // Login runs only after registration returns true and uses the same Email and
            // Password. The method returns true only when both calls return true; a false from
            // either step yields false.
            if (isSigned)
            {
                isSigned = await iUserManager.LoginAsync(Email, Password);
            }
        }

        return isSigned;
    }
    private async Task OnSignUpWithGoogleAsync()
    {
        Result<bool> result = await serviceTask.TryExecuteAsync(async () => await DoSignUpWithGoogleAsync());

        // Unlike email sign-up, a false or failed result shows no alert, and the payment screen is
        // never considered on this path.
        if (result.IsSuccess && result.Value)
        {
            await iNavigationService.NavigateToAsync<SignUpSuccessViewModel>(null, false);
        }
    }

    private async Task<bool> DoSignUpWithGoogleAsync()
    {
        bool isSigned = false;
        using (iAlert.Loading(AppResources.SigningUp))
        {
            // Takes the first service matching Google, gets its token and exchanges it through
            // LoginGoogleAsync. First throws InvalidOperationException when no service matches.
            string token = await iSocialAuthServices.First(x => x.IsMatch(SocialType.Google)).GetTokenAsync();

            isSigned = await iUserManager.LoginGoogleAsync(token);
        }

        return isSigned;
    }
    private async Task OnSignUpWithAppleAsync()
    {
        Result<bool> result = await serviceTask.TryExecuteAsync(async () => await DoSignUpWithAppleAsync());

        if (result.IsSuccess && result.Value)
        {
            await iNavigationService.NavigateToAsync<SignUpSuccessViewModel>(null, false);
        }
    }
    private async Task<bool> DoSignUpWithAppleAsync()
    {
        bool isSigned = false;
        using (iAlert.Loading(AppResources.SigningUp))
        {
            // Same flow as Google, but with the Apple-matching service and LoginAppleAsync. The
            // command exists whether or not IsAppleSignInEnabled is true.
            string token = await iSocialAuthServices.First(x => x.IsMatch(SocialType.Apple)).GetTokenAsync();

            isSigned = await iUserManager.LoginAppleAsync(token);
        }

        return isSigned;
    }
    private async Task OnTermsAndConditionsAsync()
    {
        await iNavigationService.NavigateToAsync<TermsConditionsViewModel>(true, false);
    }
    private void Validate()
    {
        bool checkForEmail = !string.IsNullOrEmpty(Email) && Email.TryParseEmail(out _);
        bool checkForPass = Password?.Length >= 7;
        SignInEnabled = checkForEmail && checkForPass;
    }
    #endregion
}
