/*
 * Shows the screen that follows a successful sign-up. Initialization logs a sign-up analytics
 * event. Continue sends premium users back to the navigation root and everyone else to the premium
 * landing screen, with backToRoot as the navigation parameter. The back button goes back one page.
 */
namespace DravaLix.Mobile.MVVM.ViewModels;


public class SignUpSuccessViewModel : ViewModelBase
{
    #region fields
    private readonly INavigationService iNavigationService;
    private readonly IUserManager iUserManager;
    #endregion

    #region Properties
    private ICommand continueCommand;
    public ICommand ContinueCommand
    {
        get => continueCommand;
        set => ChangePropertyValue(ref continueCommand, value);
    }
    /// <summary>
    /// Starts true and nothing in this class changes it, so the premium landing screen always
    /// receives true as its parameter.
    /// </summary>
    private bool backToRoot = true;
    #endregion

    #region Constructors
    public SignUpSuccessViewModel(
        ILogger<SignUpSuccessViewModel> iLogger,
        ITaskHelperFactory taskHelperFactory,
        INavigationService iNavigationService,
        IUserManager iUserManager)
        : base(iLogger, taskHelperFactory)
    {
        this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
        this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
        ContinueCommand = new DelegateCommand(async () => await OnContinueAsync());
    }
    #endregion

    #region Overrides
    public override Task<bool> InitializeDataAsync(object parameter = null)
    {
        Analytics.Current.LogEvent(AnalyticScreenMapper.Events.SignUp);
        return Task.FromResult(true);
    }
    public override bool OnBackButtonPressed()
    {
        // The navigation task is discarded rather than awaited, so true is returned at once,
        // whatever the navigation does.
        _ = iNavigationService.GoBackAsync();
        return true;
    }
    #endregion

    #region Helper Methods

    private async Task OnContinueAsync()
    {
        User currentUser = await iUserManager.GetCurrentUserAsync();
        // A null current user is handled like a non-premium user and is sent to the premium
        // landing screen.
        if (currentUser != null && currentUser.IsPremium)
        {
            await iNavigationService.GoBackToRootAsync();
        }
        else
        {
            await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(backToRoot);
        }
    }

    #endregion
}
