/*
 * Drives a campaign countdown screen. InitializeDataAsync fills the banner image URL and a "save
 * N" text from settings and the active campaign. When the campaign is loaded, OnAppearing starts
 * the Countdown, whose Ticked and Completed events copy the remaining time into the Days, Hours,
 * Minutes and Seconds properties, and OnDisappearing detaches those handlers. Subscribe logs two
 * analytics events and opens the premium landing page. Close stores a one-day cooldown in app
 * preferences and goes back.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using DravaLix.Framework.Abstractions.DeviceInfo;
using DravaLix.Mobile.MVVM.Resources.Localization;

namespace DravaLix.Mobile.MVVM.ViewModels;

public class CountdownViewModel : ViewModelBase
{
    // Fields
    readonly INavigationService iNavigationService;
    readonly ICampaignSubscriptionService iCampaignSubscriptionService;
    private readonly IDevice iDevice;
    private readonly IBasicSettingsService iBasicSettingsService;
    private readonly IAppPreferences iAppPreferences;

    string countdownImageUrl;
    string savePercentageText;
    int days;
    int hours;
    int minutes;
    int seconds;
    /// <summary>
    /// True only while the landing page navigation is being awaited.
    /// </summary>
    bool isLandingLoading;
    /// <summary>
    /// Created once by InitializeProperties in the constructor; the appearing, disappearing and
    /// tick handlers all use this one instance.
    /// </summary>
    Countdown countdown;

    // Properties
    public string CountdownImageUrl
    {
        get => countdownImageUrl;
        set => ChangePropertyValue(ref countdownImageUrl, value, nameof(CountdownImageUrl));
    }

    public string SavePercentageText
    {
        get => savePercentageText;
        set => ChangePropertyValue(ref savePercentageText, value, nameof(SavePercentageText));
    }

    public int Days
    {
        get => days;
        set => ChangePropertyValue(ref days, value, nameof(Days));
    }

    public int Hours
    {
        get => hours;
        set => ChangePropertyValue(ref hours, value, nameof(Hours));
    }

    public int Minutes
    {
        get => minutes;
        set => ChangePropertyValue(ref minutes, value, nameof(Minutes));
    }

    public int Seconds
    {
        get => seconds;
        set => ChangePropertyValue(ref seconds, value, nameof(Seconds));
    }

    public bool IsLandingLoading
    {
        get => isLandingLoading;
        set => ChangePropertyValue(ref isLandingLoading, value, nameof(IsLandingLoading));
    }

    public ICommand CloseTappedCommand { get; private set; }

    public ICommand SubscribeCommand { get; private set; }

    // Constructor
    public CountdownViewModel(ILogger<ViewModelBase> iLogger,
                              ITaskHelperFactory taskHelperFactory,
                              INavigationService iNavigationService,
                              ICampaignSubscriptionService iCampaignSubscriptionService,
                              IDevice iDevice,
                              IBasicSettingsService iBasicSettingsService,
                              IAppPreferences iAppPreferences)
        : base(iLogger, taskHelperFactory)
    {
        if (iNavigationService is null)
        {
            throw new ArgumentNullException(nameof(iNavigationService));
        }
        if (iCampaignSubscriptionService is null)
        {
            throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
        }
        if (iDevice is null)
        {
            throw new ArgumentNullException(nameof(iDevice));
        }
        if (iBasicSettingsService is null)
        {
            throw new ArgumentNullException(nameof(iBasicSettingsService));
        }
        if (iAppPreferences is null)
        {
            throw new ArgumentNullException(nameof(iAppPreferences));
        }

        this.iDevice = iDevice;
        this.iBasicSettingsService = iBasicSettingsService;
        this.iNavigationService = iNavigationService;
        this.iCampaignSubscriptionService = iCampaignSubscriptionService;
        this.iAppPreferences = iAppPreferences;

        // Must run in the constructor so countdown exists before OnAppearing or OnDisappearing
        // touches it.
        InitializeProperties();
        InitializeCommands();
    }

    public override Task<bool> InitializeDataAsync(object parameter = null)
    {
        var activeCampaign = iCampaignSubscriptionService.GetActiveCampaign();

        // This chain has no null checks, so Settings, Campaign and Countdown must all be present;
        // the campaign read below uses null-conditional access instead.
        CountdownImageUrl = iBasicSettingsService.Settings.Campaign.Countdown.ImageUrl;

        // Takes the SavedPercentage of the first subscription flagged IsDorverenChoice; if there is
        // no campaign or no flagged subscription, the text is built with an empty value in the
        // middle.
        var percentage = activeCampaign?.CampaignSubscriptions?.FirstOrDefault(x => x.IsDorverenChoice)?.SavedPercentage;
        // With a percentage of 30, the text is the Save resource, then "30", then the
        // Countdown_Now resource, separated by spaces.
        SavePercentageText = $"{AppResources.Save} {percentage} {AppResources.Countdown_Now}";

        return Task.FromResult(true);
    }

    public override Task OnAppearing()
    {
        var activeCampaign = iCampaignSubscriptionService.GetActiveCampaign();

        // activeCampaign is dereferenced without a null check, so GetActiveCampaign must return an
        // object here. When IsLoaded is false the timer is not started and the time fields keep
        // their current values.
        if (activeCampaign.IsLoaded)
        {
            // The end date is read from a fresh GetActiveCampaign call, not from the local
            // variable above.
            countdown.EndDate = iCampaignSubscriptionService.GetActiveCampaign().EndDate;
            countdown.Start(1);
            // Handlers are attached on each appearance that finds a loaded campaign;
            // OnDisappearing removes them, which keeps appear/disappear pairs balanced.
            countdown.Ticked += OnCountdownTicked;
            countdown.Completed += OnCountdownCompleted;
        }

        return base.OnAppearing();
    }

    public override void OnDisappearing()
    {
        // Only the two handlers are detached here; no other call is made on the countdown.
        countdown.Ticked -= OnCountdownTicked;
        countdown.Completed -= OnCountdownCompleted;

        base.OnDisappearing();
    }

    void InitializeProperties()
    {
        // The device abstraction is passed straight to the Countdown object; this class makes no
        // other use of it.
        countdown = new Countdown(iDevice);
    }

    void InitializeCommands()
    {
        CloseTappedCommand = new DelegateCommand(async () => await OnCloseTappedAsync());
        SubscribeCommand = new DelegateCommand(async () => await OnSubscriptionTappedAsync());
    }

    /// <summary>
    /// Every failure in this method, analytics or navigation, is logged and not rethrown.
    /// </summary>
    async Task OnSubscriptionTappedAsync()
    {
        try
        {
            var campaignName = iBasicSettingsService.Settings.Campaign.TrackName;

            // A missing track name is sent as an empty string so the dictionary never holds null.
            Analytics.Current.LogEvent("campaign_details",
                new System.Collections.Generic.Dictionary<string, string>
                {
                    { "medium", "display" },
                    { "source", "banner" },
                    { "content", "countdown-app" },
                    { "campaign", campaignName ?? "" }
                });

            var selectedSubscription = iCampaignSubscriptionService.SelectedSubscription;
            // With no selected subscription, product_id is sent as an empty string.
            var productId = selectedSubscription != null ? selectedSubscription.Id.ToString() : string.Empty;

            Analytics.Current.LogEvent("app_conversion_flow",
                new System.Collections.Generic.Dictionary<string, string>
                {
                    { "step", "landing" },
                    { "product_id", productId },
                    { "medium", "display" },
                    { "source", "banner" },
                    { "content", "countdown-app" },
                    { "campaign", campaignName ?? "" }
                });

            // Raised before the awaited navigation and cleared after it returns.
            IsLandingLoading = true;

            await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, true);

            IsLandingLoading = false;
        }
        catch (Exception ex)
        {
            iLogger.LogError(ex, $"{nameof(OnSubscriptionTappedAsync)} - Countdown");
        }
    }

    /// <summary>
    /// Each component is copied through its property so the view updates; for example, 1 day 2 h 3
    /// min 4 s remaining gives Days 1, Hours 2, Minutes 3 and Seconds 4.
    /// </summary>
    void OnCountdownTicked()
    {
        Days = countdown.RemainTime.Days;
        Hours = countdown.RemainTime.Hours;
        Minutes = countdown.RemainTime.Minutes;
        Seconds = countdown.RemainTime.Seconds;
    }

    void OnCountdownCompleted()
    {
        // The chained assignment goes through each property setter, so all four fields raise
        // change notifications.
        Days = Hours = Minutes = Seconds = 0;
    }

    Task OnCloseTappedAsync()
    {
        // The cooldown is one day after the moment of closing, in UTC; closing at 10:00 UTC stores
        // 10:00 UTC the next day.
        iAppPreferences.CountdownCooldown = DateTime.UtcNow.AddDays(1);
        return iNavigationService.GoBackAsync(null);
    }
}
