/*
 * Builds a generic host once at start-up and passes its service provider to ServiceLocator. Host
 * configuration gets a content root pointing at the app data directory, plus settings read from an
 * appsettings.json embedded in this assembly. Service registration runs the shared
 * ConfigureServices first and then the platform callback given to Init. Logging is reset to
 * console and App Center providers.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using System;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xamarin.Essentials;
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
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.SecuredStorage;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Framework.Abstractions.UriSchemeLauncher;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Options;
using DravaLix.Sdk.Gateway.Options;

namespace DravaLix.Mobile.MVVM.Views
{
    public static partial class Startup
    {
        public static void Init(Action<HostBuilderContext, IServiceCollection> nativeConfigureServices)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // Only the built host's Services provider is kept; the host itself is never started
            // here, so nothing in this method calls Start or Run on it.
            ServiceLocator.Register(new HostBuilder()
                .ConfigureHostConfiguration(c =>
                {
                    // The command-line source parses "key=value", so this sets the ContentRoot
                    // configuration key to the app's private data folder.
                    c.AddCommandLine(new[] { $"ContentRoot={FileSystem.AppDataDirectory}" });
                    // Manifest resource names are the fully qualified path of the embedded file.
                    // If appsettings.json is renamed, moved or not marked as an embedded resource,
                    // GetManifestResourceStream returns null instead of the settings stream.
                    var stream = assembly.GetManifestResourceStream("DravaLix.Mobile.MVVM.Views.appsettings.json");
                    c.AddJsonStream(stream);
                })
                .ConfigureServices((c, x) =>
                {
                    ConfigureServices(c, x);
                    // Running the platform callback after the shared registrations lets it
                    // override them. With Microsoft DI, resolving a single service returns the
                    // last registration for that type. A null callback throws when the host is
                    // built.
                    nativeConfigureServices(c, x);
                })
                .ConfigureLogging(logging =>
                {
                    // Clearing first drops the default providers the host builder may have added,
                    // so only console and App Center receive log output.
                    logging.ClearProviders();
                    logging.AddConsole();
                    logging.AddAppCenter();
                })
                .Build().Services);
        }

        /// <summary>
        /// The shared registrations: options bound from the configuration section of the same name,
        /// the gateway, application, view model and view layers, the framework services and App.
        /// </summary>
        private static void ConfigureServices(HostBuilderContext context, IServiceCollection services)
        {
            IConfiguration configuration = context.Configuration;
            // Each options type binds from the section named after its class, so renaming a class
            // silently stops binding. Binding happens when IOptions<T> is first resolved. A
            // missing section leaves the defaults from the options type's constructor.
            services.Configure<GatewayOptions>(configuration.GetSection(nameof(GatewayOptions)));
            services.Configure<DummyDataOptions>(configuration.GetSection(nameof(DummyDataOptions)));
            services.Configure<DatabaseOptions>(configuration.GetSection(nameof(DatabaseOptions)));
            services.Configure<SignalROptions>(configuration.GetSection(nameof(SignalROptions)));
            services.Configure<TeletraderPushOptions>(configuration.GetSection(nameof(TeletraderPushOptions)));
            services.Configure<SciChartOptions>(configuration.GetSection(nameof(SciChartOptions)));
            services.Configure<SocialAuthOptions>(configuration.GetSection(nameof(SocialAuthOptions)));
            services.Configure<AdOptions>(configuration.GetSection(nameof(AdOptions)));
            services.Configure<StyleOptions>(configuration.GetSection(nameof(StyleOptions)));
            services.Configure<LegalOptions>(configuration.GetSection(nameof(LegalOptions)));
            services.Configure<ContactSupportOptions>(configuration.GetSection(nameof(ContactSupportOptions)));
            services.Configure<InsightsOptions>(configuration.GetSection(nameof(InsightsOptions)));
            services.Configure<SubscriptionOptions>(configuration.GetSection(nameof(SubscriptionOptions)));
            services.Configure<LocalizationOptions>(configuration.GetSection(nameof(LocalizationOptions)));
            services.Configure<ApplicationOptions>(configuration.GetSection(nameof(ApplicationOptions)));

            services.AddSdk();
            services.AddApplication();
            services.AddMvvm();
            services.AddViews();

            // Singletons: the provider creates one instance on first resolution and returns it for
            // every later request.
            services.AddSingleton<IAlert, DravaLix.Framework.Alert.Alert>();
            services.AddSingleton<IAppVersion, DravaLix.Framework.AppVersion.AppVersion>();
            services.AddSingleton<IBrowser, DravaLix.Framework.Browser.Browser>();
            services.AddSingleton<IConnectivity, DravaLix.Framework.Connectivity.Connectivity>();
            services.AddSingleton<IDevice, DravaLix.Framework.DeviceInfo.Device>();
            services.AddSingleton<IDeviceInfo, DravaLix.Framework.DeviceInfo.DeviceInfo>();
            services.AddSingleton<IEmailService, DravaLix.Framework.Email.EmailService>();
            services.AddSingleton<ILauncher, DravaLix.Framework.LaunchDiscord.Launcher>();
            services.AddSingleton<ILocalization, DravaLix.Framework.Localization.Localization>();
            services.AddSingleton<IMainThread, DravaLix.Framework.MainThread.MainThread>();
            services.AddSingleton<IPreferences, DravaLix.Framework.Preferences.Preferences>();
            // Open-generic registration. Each closed type such as IPubSub<A> gets its own
            // PubSub<A> singleton, so subscribers of different message types share no instance.
            services.AddSingleton(typeof(IPubSub<>), typeof(DravaLix.Framework.PubSub.PubSub<>));
            services.AddSingleton<ISecuredStorage, DravaLix.Framework.SecuredStorage.SecuredStorage>();
            services.AddSingleton<IShare, DravaLix.Framework.Share.Share>();
            services.AddSingleton<ITimerService, DravaLix.Framework.Timer.TimerService>();
            services.AddSingleton<IUriSchemeLauncher, DravaLix.Framework.UriSchemeLauncher.UriSchemeLauncher>();

            // App is also a singleton, so each resolution of App yields the same instance.
            services.AddSingleton<App>();
        }
    }
}
