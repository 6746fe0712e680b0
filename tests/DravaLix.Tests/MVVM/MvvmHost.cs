/*
 * Builds a full dependency container for view-model tests. Configuration comes from an in-memory
 * JSON document, and the application, SDK and view-model layers are registered alongside the
 * framework implementations. Navigation, alerts, connectivity and device services are replaced by
 * recording or inert doubles. The gateway's server URL points at a local listener, so each test
 * maps the responses it needs and then inspects the requests made. Helpers load the landing
 * settings, sign a user in through the token endpoint, and open a view model by resolving it and
 * running its initialization.
 */
using System.Text;
using System.Text.Json;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.AppVersion;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Connectivity;
using DravaLix.Framework.Abstractions.DeviceInfo;
using DravaLix.Framework.Abstractions.Email;
using DravaLix.Framework.Abstractions.LaunchDiscord;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Options;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.SecuredStorage;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Framework.Abstractions.UriSchemeLauncher;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Options;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Tests.Application;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The view models joined as the program joins them: AddMvvm(), AddApplication(), AddSdk()
    /// and the framework's implementations over options from configuration, the gateway pointed at
    /// a local listener. The screens' host (navigation, dialogs, store, device) is replaced by
    /// recording doubles.
    /// </summary>
    public sealed class MvvmHost : IDisposable
    {
        /// <summary>
        /// Tag ids placed in the ForexTags option, public so tests can refer to them. Forex has
        /// Order 2 and oil has Order 1.
        /// </summary>
        public static readonly Guid ForexTag = Guid.Parse("0b6e2f4a-6d1b-4c34-9a53-1d1c5e0f0a01");
        public static readonly Guid OilTag = Guid.Parse("0b6e2f4a-6d1b-4c34-9a53-1d1c5e0f0a02");

        /// <summary>
        /// Local HTTP listener whose URL becomes the gateway server. Tests map responses onto it
        /// and read the requests it recorded.
        /// </summary>
        public GatewayListener Gateway { get; } = new();
        public RecordingNavigation Navigation { get; } = new();
        public RecordingAlert Alert { get; } = new();
        /// <summary>
        /// Starts connected. Tests can set IsConnected to false to simulate being offline.
        /// </summary>
        public Online Connectivity { get; } = new();
        /// <summary>
        /// Built once in the constructor. Every Get, OpenAsync and helper resolves from it.
        /// </summary>
        public IServiceProvider Services { get; }

        public MvvmHost()
        {
            // The process id plus a new GUID gives each host its own folder, so the local database
            // never carries data over from another test or test process.
            var folder = Path.Combine(Path.GetTempPath(), "dravalix-mvvm-tests-" + Environment.ProcessId + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Installs the Xamarin.Forms Android platform services before the container is built,
            // so that Xamarin.Forms calls made during tests have services to use.
            Xamarin.Forms.Platform.Android.PlatformServices.Install();

            // Each top-level property becomes a configuration section bound below by its options
            // type's name. A property name that does not match the options class leaves that
            // options type at its defaults.
            var settings = JsonSerializer.Serialize(new
            {
                GatewayOptions = new { Server = Gateway.Url, AuthScheme = "Basic", AuthKey = "gateway-key" },
                DatabaseOptions = new { LocalDatabaseName = Path.Combine(folder, "dravalix"), AssetDbExpMinutes = 60, TagDbExpMinutes = 60, CalendarSettingDbExpMinutes = 60, InsightsFilterDbExpMinutes = 60 },
                ApplicationOptions = new
                {
                    DefaultCultureName = "en",
                    DefaultPreset = "Majors",
                    NewsListAlgoliaTake = 20,
                    SignalMessagesTake = 20,
                    NonPremiumVisibleSignals = 1,
                    TimeSincePublicationRefreshIntervalMinutes = 1,
                    ForexNewsListAlgoliaCategories = new[] { new { Culture = "en-US", Categories = new[] { "forex-news" } } },
                    ForexAnalysisListAlgoliaCategories = new[] { new { Culture = "en-US", Categories = new[] { "forex-analysis" } } },
                    RecordingsListAlgoliaCategories = new[] { new { Culture = "en-US", Categories = new[] { "recordings" } } },
                    ForexTags = new[] { new { Id = ForexTag, Order = 2 }, new { Id = OilTag, Order = 1 } },
                    CalendarCountries = new[] { new { Code = "US", Checked = true }, new { Code = "EU", Checked = true }, new { Code = "JP", Checked = false } },
                    RatesTablePresets = new Dictionary<string, string[]> { ["Majors"] = ["EURUSD", "USDJPY"], ["Gold"] = ["XAUUSD"] },
                    SponsoredBroker = new { Name = "House broker", IsVisible = true, IsSponsored = true },
                    SupportedNotificationTopics = new[] { new { Id = "news", TitleKey = "News", DescriptionKey = "News", IsActive = true } },
                    SupportedNoPremiumNotificationTopics = new[] { new { Id = "news", TitleKey = "News", DescriptionKey = "News", IsActive = true } },
                },
                LocalizationOptions = new { SupportedLanguages = new[] { new { CultureName = "en-US", AppCultureName = "en", LanguageId = Guid.Parse("3c1b0e5e-95a5-4a4e-9b5d-1f0d2f9e6a11") } } },
                SubscriptionOptions = new { CampaignSubscriptions = new[] { new { Id = MonthlyPlan, Name = "Monthly", GoogleStoreId = "premium.month", AppleStoreId = "premium.month", Price = 9.99m, SubscriptionDays = 30, IsDorverenChoice = true, SavedPercentage = "20%" } } },
                AdOptions = new { AdBannerUnitId = "banner", NumInteractionsBetweenAds = 3 },
                DummyDataOptions = new { SignalMessagesJson = """[{"id":"0b0c8a52-8e0c-4c36-9f0e-6c1f4d0f1a09","contentType":"editorial","content":{"Title":"Sample insight"}}]""" },
                LegalOptions = new { TermsOfServiceUrl = "http://127.0.0.1/terms", PrivacyPolicyUrl = "http://127.0.0.1/privacy" },
            });

            // The JSON goes into host configuration, and ConfigureServices reads the sections from
            // the same configuration object.
            Services = new HostBuilder()
                .ConfigureHostConfiguration(c => c.AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(settings))))
                .ConfigureServices((c, x) =>
                {
                    x.Configure<GatewayOptions>(c.Configuration.GetSection(nameof(GatewayOptions)));
                    x.Configure<DatabaseOptions>(c.Configuration.GetSection(nameof(DatabaseOptions)));
                    x.Configure<ApplicationOptions>(c.Configuration.GetSection(nameof(ApplicationOptions)));
                    x.Configure<LocalizationOptions>(c.Configuration.GetSection(nameof(LocalizationOptions)));
                    x.Configure<LegalOptions>(c.Configuration.GetSection(nameof(LegalOptions)));
                    x.Configure<AdOptions>(c.Configuration.GetSection(nameof(AdOptions)));
                    x.Configure<DummyDataOptions>(c.Configuration.GetSection(nameof(DummyDataOptions)));
                    x.Configure<SubscriptionOptions>(c.Configuration.GetSection(nameof(SubscriptionOptions)));
                    // The application, SDK and view-model layers are registered first, followed by
                    // the framework implementations and the doubles.
                    x.AddApplication();
                    x.AddSdk();
                    x.AddMvvm();

                    // Open generic singleton: there is one PubSub per message type, so a test that
                    // resolves IPubSub<T> shares the channel the view models publish on.
                    x.AddSingleton(typeof(IPubSub<>), typeof(DravaLix.Framework.PubSub.PubSub<>));
                    x.AddSingleton<IPreferences, DravaLix.Framework.Preferences.Preferences>();
                    x.AddSingleton<ISecuredStorage, DravaLix.Framework.SecuredStorage.SecuredStorage>();
                    x.AddSingleton<IMainThread, DravaLix.Framework.MainThread.MainThread>();
                    x.AddSingleton<IAppVersion, DravaLix.Framework.AppVersion.AppVersion>();
                    x.AddSingleton<ILocalization, DravaLix.Framework.Localization.Localization>();
                    x.AddSingleton<ITimerService, DravaLix.Framework.Timer.TimerService>();
                    x.AddSingleton<IShare, DravaLix.Framework.Share.Share>();
                    x.AddSingleton<IBrowser, DravaLix.Framework.Browser.Browser>();
                    x.AddSingleton<IEmailService, DravaLix.Framework.Email.EmailService>();
                    x.AddSingleton<IDevice, DravaLix.Framework.DeviceInfo.Device>();
                    x.AddSingleton<IDeviceInfo, DravaLix.Framework.DeviceInfo.DeviceInfo>();
                    x.AddSingleton<ILauncher, DravaLix.Framework.LaunchDiscord.Launcher>();
                    x.AddSingleton<IUriSchemeLauncher, DravaLix.Framework.UriSchemeLauncher.UriSchemeLauncher>();

                    // The screens' host and the device, as doubles that record what they are asked.
                    x.AddSingleton<INavigationService>(Navigation);
                    // The same instances that are exposed as properties are registered, so tests
                    // read exactly what the app code recorded.
                    x.AddSingleton<IAlert>(Alert);
                    x.AddSingleton<IConnectivity>(Connectivity);
                    // Each interface is registered separately against Device, so the container
                    // creates a separate Device singleton for each of these five interfaces.
                    x.AddSingleton<IInterstitialAdManager, Device>();
                    x.AddSingleton<ITextFileManager, Device>();
                    x.AddSingleton<ICloseApplication, Device>();
                    x.AddSingleton<INotificationsService, Device>();
                    x.AddSingleton<IGoogleMobileAdsConsentManager, Device>();
                    x.AddSingleton<IImageResourcesMapper, ImageNames>();
                    x.AddSingleton<IKeyboardService, NoKeyboard>();
                    x.AddSingleton<IAnalyticsService, NoAnalytics>();
                    // Performance monitoring reuses the double from the gateway test fixture.
                    x.AddSingleton<IPerformanceMonitoring, Gateway.GatewayFixture.TestPerformanceMonitoring>();
                    x.AddSingleton<IFirebaseNotification, NoFirebase>();
                    // The store double never completes a purchase, so the user's premium state
                    // comes only from the token used at sign-in.
                    x.AddSingleton<IGooglePaymentService, UnpaidStore>();
                })
                .Build().Services;
            // Registered with the static service locator, which every host in the process shares.
            // The most recently built host is the one it refers to.
            ServiceLocator.Register(Services);
            // Sets en-US, the only language in the localization options.
            Get<ILocalization>().Set("en-US");
            // Each test starts signed out, like a fresh install.
            Get<IUserTokenCachedService>().Clear();
        }

        /// <summary>
        /// Campaign subscription id used in the subscription options, public for tests that refer
        /// to the plan.
        /// </summary>
        public static readonly Guid MonthlyPlan = Guid.Parse("5f0c7a34-2f57-4cc5-9b0a-3e2b8e4d7a01");

        public T Get<T>() => Services.GetRequiredService<T>();

        /// <summary>
        /// What the app does at start before any screen: reads the landing settings the backend
        /// serves.
        /// </summary>
        public async Task StartAsync(int freeArticles = 3, params Guid[] premiumFeeds)
        {
            // The paywall takes the given free-article count and premium feed ids. When no feeds
            // are passed, params gives an empty array.
            MapJson("GET", "/api/configuration/landing/", new
            {
                Campaign = new
                {
                    VisualizationCode = "Default",
                    EditorialHighlight = new { IsEnabled = false },
                    Countdown = new { ImageUrl = "http://127.0.0.1/countdown.png" },
                    Paywall = new { PremiumFeeds = premiumFeeds, NumberLimitArticles = freeArticles },
                    Landing = new { Disclaimer = "d", DisclaimerExtra = "e" },
                },
                CompliantCountries = new[] { "ES" },
            });
            // The mapping above must be in place before this call, because the service reads the
            // landing settings from the gateway.
            await Get<IBasicSettingsService>().LoadBasicSettingsAsync();
        }

        /// <summary>
        /// Resolves the view model and runs its start the way a page does.
        /// </summary>
        public async Task<T> OpenAsync<T>(object parameter = null) where T : ViewModelBase
        {
            var viewModel = Get<T>();
            // The view model gets the same parameter a page would pass on navigation. Nothing
            // else, such as OnAppearing, runs here.
            await viewModel.InitializeDataAsync(parameter);
            return viewModel;
        }

        /// <summary>
        /// Serialized with System.Text.Json's default options, which keep property names exactly as
        /// written in the anonymous objects.
        /// </summary>
        public void MapJson(string method, string path, object body) => Gateway.Map(method, path, JsonSerializer.Serialize(body));

        /// <summary>
        /// Signs a user in through the gateway's token endpoint.
        /// </summary>
        public async Task SignInAsync(bool isPremium = false, string email = "ann@example.org")
        {
            // Token built by the application tests' host with a new user id, the given email and
            // the premium flag.
            var token = AppHost.AccessToken(Guid.NewGuid(), email, isPremium);
            // Mapped before login, so the login request receives this token and its one-hour
            // expiry.
            MapJson("POST", "/api/v1.0/user/token", new { access_token = token, expires_in = 3600, token_type = "Bearer", refresh_token = "refresh" });
            // The login result is asserted, so a failed sign-in stops the test here and not at a
            // later, less clear check.
            Assert.True(await Get<IUserManager>().LoginAsync(email, "s3cret"));
        }

        public void Dispose() => Gateway.Dispose();

        /// <summary>
        /// Navigation double that records forward navigations and go-backs, with their parameters,
        /// in call order. Its other methods complete at once and record nothing.
        /// </summary>
        public sealed class RecordingNavigation : INavigationService
        {
            public List<(Type ViewModel, object Parameter)> Opened { get; } = new();
            public List<object> WentBack { get; } = new();

            public Task InitializeAsync(object parameter = null) => Task.CompletedTask;

            public Task NavigateToAsync<TViewModel>(object parameter = null, bool allowAds = true) where TViewModel : ViewModelBase
            {
                Opened.Add((typeof(TViewModel), parameter));
                return Task.CompletedTask;
            }

            public Task NavigateToMainPageAsync(object parameter = null, bool allowAds = true) => Task.CompletedTask;

            /// <summary>
            /// The recorded parameter is what a screen hands back when closing, such as the
            /// picker's chosen index.
            /// </summary>
            public Task GoBackAsync(object parameter = null)
            {
                WentBack.Add(parameter);
                return Task.CompletedTask;
            }

            public Task GoBackToRootAsync(object parameter = null) => Task.CompletedTask;

            public Task RemoveModalStackAsync() => Task.CompletedTask;
        }

        /// <summary>
        /// Alert double that records each message shown. Two-button alerts and confirmations answer
        /// true, and action sheets answer with the cancel label.
        /// </summary>
        public sealed class RecordingAlert : IAlert
        {
            public List<string> Shown { get; } = new();

            public Task ShowAsync(string title, string message, string cancel)
            {
                Shown.Add(message);
                return Task.CompletedTask;
            }

            public Task<bool> ShowAsync(string title, string message, string accept, string cancel)
            {
                Shown.Add(message);
                return Task.FromResult(true);
            }

            public Task<string> ShowActionSheetAsync(string title, string cancel, string destruction, params string[] buttons) => Task.FromResult(cancel);

            public Task<bool> ConfirmAsync(string title, string message, string accept, string cancel, CancellationToken? cancelToken = null)
            {
                Shown.Add(message);
                return Task.FromResult(true);
            }

            /// <summary>
            /// A new MemoryStream serves as the disposable, so a using-block around loading work
            /// runs unchanged.
            /// </summary>
            public IDisposable Loading(string message = null) => new MemoryStream();

            public void HideLoading() { }

            /// <summary>
            /// Toasts are recorded in the same list as dialog messages.
            /// </summary>
            public void Toast(string message, TimeSpan? timeSpan = null) => Shown.Add(message);
        }

        public sealed class Online : IConnectivity
        {
            public bool IsConnected { get; set; } = true;
        }

        /// <summary>
        /// The views' image mapper: the image's own name.
        /// </summary>
        private sealed class ImageNames : IImageResourcesMapper
        {
            public string Convert(string imageName, Mobile.MVVM.Resources.Enums.ImageType imageType) => imageName;
        }

        /// <summary>
        /// The device's services: no ads shown, no style sheets, notifications allowed.
        /// </summary>
        private sealed class Device : IInterstitialAdManager, ITextFileManager, ICloseApplication, INotificationsService, IGoogleMobileAdsConsentManager
        {
            public void Show(string adUnit) { }
            public string GetContent(string fileName) => string.Empty;
            public void Close() { }
            public bool HasNotificationsEnabled() => true;
            /// <summary>
            /// Reports that ads cannot be requested, and Show does nothing.
            /// </summary>
            public bool CanRequestAds() => false;
            public void GatherConsent() { }
            public void ShowPrivacyOptions() { }
        }

        private sealed class NoKeyboard : IKeyboardService
        {
            public void HideKeyboard() { }
        }

        private sealed class NoFirebase : IFirebaseNotification
        {
            /// <summary>
            /// Topic subscribe and unsubscribe calls report success without doing anything.
            /// </summary>
            public Task<bool> SubscribeAsync(string channel) => Task.FromResult(true);
            public Task<bool> UnsubscribeAsync(string channel) => Task.FromResult(true);
        }

        /// <summary>
        /// The store answers unpaid: no purchase is made and nothing is restored.
        /// </summary>
        private sealed class UnpaidStore : IGooglePaymentService
        {
            /// <summary>
            /// Returns no subscription, as the summary's unpaid store describes.
            /// </summary>
            public Task<GoogleSubscription> PurchaseSubscriptionAsync(CampaignSubscription premiumSubscription, User user, string visitorCountry = null) => Task.FromResult<GoogleSubscription>(null);
            public Task<bool> RestorePurchasesAsync(User user, Campaign campaign) => Task.FromResult(false);
            public Task RegisterForPendingPurchasesAsync() => Task.CompletedTask;
        }

        /// <summary>
        /// Analytics double in which every call does nothing.
        /// </summary>
        private sealed class NoAnalytics : IAnalyticsService
        {
            public void Initialize() { }
            public void TrackScreen(string screenName) { }
            public void TrackScreen(string screenName, string contentType, string authorName, string companyName) { }
            public void LogEvent(string eventName, Dictionary<string, string> dictionary = null) { }
            public void SetUser(User user) { }
            public void SetPayWalledContent(int freeRemainingArticles) { }
            public void ResetUser() { }
            public void SetNotificationsEnabled(bool isEnabled) { }
        }
    }

    /// <summary>
    /// Disables parallel runs, so only one host at a time uses the static service locator and the
    /// platform services.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class MvvmCollection
    {
        /// <summary>
        /// Referenced by each test class's Collection attribute.
        /// </summary>
        public const string Name = "MVVM";
    }
}
