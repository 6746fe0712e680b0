using System.Text;
using System.Text.Json;
using DravaLix.Framework.Abstractions.AppVersion;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.SecuredStorage;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Framework.Abstractions.Localization.Options;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Options;
using DravaLix.Sdk.Gateway.Options;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// The application layer joined as the program joins it: a host whose configuration binds the
    /// options, AddApplication() and AddSdk(), the framework's implementations, and the provider
    /// handed to ServiceLocator. The gateway points at a local listener and the database file lies
    /// under a temporary folder.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        /// <summary>
        /// The name depends only on the process id, so every AppHost in one test run shares this
        /// folder and its database file; for example, process 4242 uses
        /// &lt;temp&gt;/dravalix-app-tests-4242.
        /// </summary>
        public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "dravalix-app-tests-" + Environment.ProcessId);

        /// <summary>
        /// Its Url becomes GatewayOptions.Server in the settings below, so the configured gateway
        /// server is this listener.
        /// </summary>
        public GatewayListener Gateway { get; } = new();

        /// <summary>
        /// The same instance is registered as IFirebaseNotification, so tests read Subscribed to
        /// see what the app subscribed to.
        /// </summary>
        public FakeFirebaseNotification Notifications { get; } = new();

        public IServiceProvider Services { get; }

        /// <summary>
        /// assetDbExpMinutes goes to DatabaseOptions.AssetDbExpMinutes and pushServerUrl to
        /// SignalROptions.PushServerUrl; every other setting is fixed.
        /// </summary>
        public AppHost(int assetDbExpMinutes = 60, string pushServerUrl = "http://127.0.0.1:9")
        {
            // The folder must exist before the database file under it is used; an existing folder
            // is left as it is.
            Directory.CreateDirectory(DataFolder);
            // Install returns the first instance on later calls, so a second AppHost in the
            // process reuses the same main thread and Device setup.
            Xamarin.Forms.Platform.Android.PlatformServices.Install();

            // Top-level property names become configuration sections and must equal the nameof()
            // keys bound below; TTProviderId is static, so it is already set when this runs.
            var settings = JsonSerializer.Serialize(new
            {
                GatewayOptions = new { Server = Gateway.Url, AuthScheme = "Basic", AuthKey = "gateway-key" },
                // The file is named by the options; a rooted name puts it in the test's folder.
                DatabaseOptions = new { LocalDatabaseName = Path.Combine(DataFolder, "dravalix"), AssetDbExpMinutes = assetDbExpMinutes, TagDbExpMinutes = 60, CalendarSettingDbExpMinutes = 60, InsightsFilterDbExpMinutes = 60 },
                ApplicationOptions = new { DefaultCultureName = "en", TTProviderId = TTProviderId },
                SignalROptions = new { PushServerUrl = pushServerUrl, Calendar = new { Hub = "hubs/calendar", EventName = "EventDateUpdated" }, Post = new { Hub = "hubs/posts", EventName = "PostCreated", SubscriberMethodName = "Subscribe", Subscriptions = new[] { "News" } } },
                SubscriptionOptions = new { CampaignSubscriptions = new[] { new { Name = "Monthly", GoogleStoreId = "premium.month", Price = 9.99m } } },
                LocalizationOptions = new { SupportedLanguages = new[] { new { CultureName = "en-US", AppCultureName = "en", LanguageId = Guid.Parse("3c1b0e5e-95a5-4a4e-9b5d-1f0d2f9e6a11") } } },
            });

            // HostBuilder passes host configuration on to the app configuration, which is what
            // c.Configuration reads inside ConfigureServices.
            Services = new HostBuilder()
                .ConfigureHostConfiguration(c => c.AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(settings))))
                .ConfigureServices((c, x) =>
                {
                    // A section name that matched no key would bind nothing and leave that option
                    // type at its defaults.
                    x.Configure<GatewayOptions>(c.Configuration.GetSection(nameof(GatewayOptions)));
                    x.Configure<DatabaseOptions>(c.Configuration.GetSection(nameof(DatabaseOptions)));
                    x.Configure<ApplicationOptions>(c.Configuration.GetSection(nameof(ApplicationOptions)));
                    x.Configure<SignalROptions>(c.Configuration.GetSection(nameof(SignalROptions)));
                    x.Configure<SubscriptionOptions>(c.Configuration.GetSection(nameof(SubscriptionOptions)));
                    x.Configure<LocalizationOptions>(c.Configuration.GetSection(nameof(LocalizationOptions)));
                    x.AddApplication();
                    x.AddSdk();

                    // Open generic registration: each closed IPubSub<T> resolves to its own
                    // singleton PubSub<T>.
                    x.AddSingleton(typeof(IPubSub<>), typeof(DravaLix.Framework.PubSub.PubSub<>));
                    x.AddSingleton<IPreferences, DravaLix.Framework.Preferences.Preferences>();
                    x.AddSingleton<ISecuredStorage, DravaLix.Framework.SecuredStorage.SecuredStorage>();
                    x.AddSingleton<IMainThread, DravaLix.Framework.MainThread.MainThread>();
                    x.AddSingleton<IAppVersion, DravaLix.Framework.AppVersion.AppVersion>();
                    x.AddSingleton<ILocalization, DravaLix.Framework.Localization.Localization>();

                    // What the Android head registers for the device; here plain test doubles.
                    x.AddSingleton<IPerformanceMonitoring, Gateway.GatewayFixture.TestPerformanceMonitoring>();
                    // Registering the existing object makes the container and the Notifications
                    // property resolve the same instance.
                    x.AddSingleton<IFirebaseNotification>(Notifications);
                    x.AddSingleton<IAnalyticsService, NoAnalytics>();
                    x.AddSingleton<IInterstitialAdManager, NoAds>();
                })
                .Build().Services;
            // Code that resolves through ServiceLocator gets this provider, so this must run
            // before anything uses the locator.
            ServiceLocator.Register(Services);
            // The app sets its language at start.
            Get<ILocalization>().Set("en-US");
        }

        /// <summary>
        /// Written into ApplicationOptions.TTProviderId, so tests can compare against the same
        /// value.
        /// </summary>
        public static readonly Guid TTProviderId = Guid.Parse("7d7f2bb2-3bd5-4d87-9d4b-2f7f4f1c2a10");

        /// <summary>
        /// GetRequiredService throws when the type is not registered instead of returning null.
        /// </summary>
        public T Get<T>() => Services.GetRequiredService<T>();

        /// <summary>
        /// Answers the landing settings the way the backend does.
        /// </summary>
        public void MapLandingSettings() => Gateway.Map("GET", "/api/configuration/landing/", JsonSerializer.Serialize(new
        {
            Campaign = new
            {
                VisualizationCode = "Default",
                EditorialHighlight = new { IsEnabled = true, Title = "Go premium", ImageUrl = "http://img/premium.png" },
                Countdown = new { ImageUrl = "http://img/countdown.png" },
                Paywall = new { PremiumFeeds = Array.Empty<Guid>(), NumberLimitArticles = 3 },
                Landing = new { Disclaimer = "d", DisclaimerExtra = "e" },
            },
            CompliantCountries = new[] { "ES" },
        }));

        /// <summary>
        /// A signed access token with the claims the app reads from it.
        /// </summary>
        public static string AccessToken(Guid userId, string email, bool isPremium)
        {
            // Base64url as tokens use it: standard Base64, '=' padding removed, '+' to '-' and '/'
            // to '_'; for example "ab+/cw==" becomes "ab-_cw".
            static string Part(object value) => Convert.ToBase64String(JsonSerializer.SerializeToUtf8Bytes(value)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            // All claim values are strings: IsPremium is "True" or "False" from bool.ToString,
            // PremiumExp is Unix seconds thirty days after now.
            var payload = new Dictionary<string, object>
            {
                ["UserId"] = userId.ToString(),
                ["IsPremium"] = isPremium.ToString(),
                ["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress"] = email,
                ["PremiumExp"] = DateTimeOffset.UtcNow.AddDays(30).ToUnixTimeSeconds().ToString(),
            };
            // Three dot-separated parts: header, payload and an empty third part, so the result
            // ends with the dot.
            return $"{Part(new { alg = "none", typ = "JWT" })}.{Part(payload)}.";
        }

        /// <summary>
        /// Only the gateway listener is released here.
        /// </summary>
        public void Dispose() => Gateway.Dispose();

        /// <summary>
        /// Subscribe appends even duplicates, Unsubscribe drops the first match only, and both
        /// always report true.
        /// </summary>
        public sealed class FakeFirebaseNotification : IFirebaseNotification
        {
            public List<string> Subscribed { get; } = new();

            public Task<bool> SubscribeAsync(string channel)
            {
                Subscribed.Add(channel);
                return Task.FromResult(true);
            }

            public Task<bool> UnsubscribeAsync(string channel)
            {
                Subscribed.Remove(channel);
                return Task.FromResult(true);
            }
        }

        /// <summary>
        /// Every member is empty, so analytics calls from the app have no effect.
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

        /// <summary>
        /// Show does nothing, so no ad is shown.
        /// </summary>
        private sealed class NoAds : IInterstitialAdManager
        {
            public void Show(string adUnit) { }
        }
    }

    /// <summary>
    /// With parallelization disabled, tests of this collection do not run alongside other
    /// collections, as hosts share the data folder and the platform services.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class AppCollection
    {
        public const string Name = "Application";
    }
}
