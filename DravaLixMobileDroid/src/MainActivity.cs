/*
 * Hosts the Xamarin.Forms app as its Android activity and connects the platform services to it.
 * OnCreate runs in a fixed order: it initializes the UI plugins, builds the service container with
 * ConfigureServices, and hooks the crash handlers. It then resolves shared services into fields
 * and loads App. Only after that does it set up Firebase, the Play Services check, ad consent, the
 * launch notification and orientation messages. Later Android callbacks such as new intents,
 * activity results and back presses use those fields, so they expect OnCreate to have finished.
 * Google sign-in and interstitial ads are exposed through static members.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Gms.Ads.Interstitial;
using Android.Gms.Auth.Api.SignIn;
using Android.Runtime;
using AndroidX.Core.App;
using CarouselView.FormsPlugin.Android;
using DravaLix.Framework.Abstractions.CrashReporting;
using DravaLix.Framework.Abstractions.Enums;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Droid.Application.Platforms;
using DravaLix.Mobile.Droid.Interstitial;
using DravaLix.Mobile.Droid.LiveChart;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Mobile.MVVM.Views.Notification.Contracts;
using DravaLix.Mobile.MVVM.Views.Notification.Dtos;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using OxyPlot.Xamarin.Forms.Platform.Android;
using Plugin.InAppBilling;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SciChart.Charting.Visuals;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Droid
{
    /// <summary>
    /// Portrait is the starting orientation. SingleTask sends a relaunch to OnNewIntent on the
    /// existing instance instead of creating a new one. Declaring orientation and screen size
    /// changes keeps Android from recreating the activity when SubscribeChangeOrientation switches
    /// orientation.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        #region Private Fields

        /// <summary>
        /// Created together with the activity but idle until OnCreate attaches a listener and
        /// starts it.
        /// </summary>
        private readonly DravaLix.Mobile.Droid.Services.Externals.AnrWatchDog anrWatchDog = new DravaLix.Mobile.Droid.Services.Externals.AnrWatchDog();
        /// <summary>
        /// These fields are assigned in OnCreate after Startup.Init, and the methods below that
        /// read them without a null check expect that to have happened.
        /// </summary>
        private ILogger iLogger;
        private ILogAppService iLogAppService;
        private IOptionsMonitor<SciChartOptions> iSciChartOptions;
        private IAppNotificationHandler iAppNotificationHandler;
        private IBasicSettingsService iBasicSettingService;
        private IGoogleMobileAdsConsentManager googleMobileAdsConsentManager;
        private IAdService iAdService;

        #endregion

        #region Static Fields

        /// <summary>
        /// OnActivityResult uses this code to recognise the sign-in result, so whoever starts the
        /// sign-in activity has to use the same value.
        /// </summary>
        public const int GoogleSignInResultCode = 1000;

        /// <summary>
        /// OnActivityResult completes this with the ID token or the error. A TaskCompletionSource
        /// completes only once, so each sign-in attempt needs a fresh instance.
        /// </summary>
        public static TaskCompletionSource<string> GoogleSignInTask;
        public static InterstitialAd interstitialAd;

        #endregion

        #region Protected Methods

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Both resources are set before base.OnCreate, because the Forms activity inflates the
            // tab bar and toolbar from them there.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(savedInstanceState);

            InitializePackages(savedInstanceState);

            // Builds the host and its container. Every ServiceLocator.Resolve call below depends
            // on this having run, including the resolution of the Android implementations added in
            // ConfigureServices.
            Startup.Init(ConfigureServices);

            // The handlers are attached before the logger is resolved. They use iLogger with a
            // null check, so exceptions raised before that point are not logged.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
            AndroidEnvironment.UnhandledExceptionRaiser += UnhandledExceptionRaiser;

            // Retrieve ILogger
            iLogger = ServiceLocator.Resolve<ILogger<MainActivity>>();
            iBasicSettingService = ServiceLocator.Resolve<IBasicSettingsService>();
            iLogAppService = ServiceLocator.Resolve<ILogAppService>();
            iSciChartOptions = ServiceLocator.Resolve<IOptionsMonitor<SciChartOptions>>();
            iAppNotificationHandler = ServiceLocator.Resolve<IAppNotificationHandler>();
            googleMobileAdsConsentManager = ServiceLocator.Resolve<IGoogleMobileAdsConsentManager>();
            iAdService = ServiceLocator.Resolve<IAdService>();
            anrWatchDog.SetAnrListener(new Listeners.DefaultListener(ServiceLocator.Resolve<ILogger<Listeners.DefaultListener>>(), iLogAppService, iBasicSettingService)).Start();

            // Runs before LoadApplication, so the license key is in place before App can build any
            // chart view.
            InitializeSciChart();

            // Init app
            LoadApplication(ServiceLocator.Resolve<App>());

            InitializeFirebase();
            // When Play Services cannot be fixed by the user, this closes the activity task.
            EnsureGooglePlayServicesIsAvailable();
            // Interstitial ads are only initialized here if consent allows requesting ads.
            SetGDPR();
            // Handles the intent that launched the activity; with SingleTask, later intents arrive
            // through OnNewIntent.
            CheckIntentForNotifications(Intent);
            SubscribeChangeOrientation();

            // Send not sent crashes
            ServiceLocator.Resolve<ICrashReporting>()?.SendUnsentReports();
        }

        /// <summary>
        /// Static so it can be called without an activity instance, which is why it resolves its
        /// own logger. The keywords tag the platform and the current app version. The unit id is
        /// read at call time through the options monitor. The outcome of the load is delivered to
        /// the callback, while exceptions thrown during the call are logged and not rethrown.
        /// </summary>
        public static void LoadInterstitialAd(Android.Content.Context context)
        {
            ILogger<MainActivity> iLogger = ServiceLocator.Resolve<ILogger<MainActivity>>();
            try
            {
                AdRequest adRequest = new AdRequest.Builder().AddKeyword("app:android").AddKeyword("app:" + Xamarin.Essentials.VersionTracking.CurrentVersion).Build();
                string adBannerUnitId = ServiceLocator.Resolve<IOptionsMonitor<Mobile.Application.Abstractions.Options.AdOptions>>().CurrentValue.AdBannerUnitId;

                InterstitialAd.Load(context, adBannerUnitId, adRequest, new InterstitialCallbackInherit(iLogger));
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error when loading InterstitialAd.");
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Forwarded so that Xamarin.Essentials can complete its own pending permission
            // requests.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnBackPressed()
        {
            try
            {
                // base.OnBackPressed is passed as the fallback. When the call returns true, the
                // loop below pops popups on the main thread until the stack is empty. Exceptions
                // are only logged.
                if (Rg.Plugins.Popup.Popup.SendBackPressed(() => base.OnBackPressed()))
                {
                    ServiceLocator.Resolve<IMainThread>()?.InvokeOnMainThreadAsync(async () =>
                    {
                        while (PopupNavigation.Instance.PopupStack.Count > 0)
                        {
                            await PopupNavigation.Instance.PopAsync();
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // base runs first, then the new intent's extras go through the same notification
            // handling as the launch intent.
            CheckIntentForNotifications(intent);
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                // Results with other request codes get only the base handling.
                if (requestCode == GoogleSignInResultCode)
                {
                    try
                    {
                        // The result is cast to GoogleSignInAccount, and only its IdToken is
                        // passed to the waiting task.
                        GoogleSignInAccount account = (GoogleSignInAccount)GoogleSignIn.GetSignedInAccountFromIntent(data).Result;
                        GoogleSignInTask.SetResult(account.IdToken);
                    }
                    catch (Exception ex)
                    {
                        // The inner catch routes sign-in errors to the waiting task; the outer
                        // catch only logs errors outside that path.
                        GoogleSignInTask.SetException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Unexpected error at OnActivityResult.");
            }
        }

        #endregion

        #region Private Methods

        private void InitializePackages(Android.OS.Bundle savedInstanceState)
        {
            // Xamarin.Essentials is initialized first and Forms.Init last, both with the same
            // saved state.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            PlotViewRenderer.Init();
            Acr.UserDialogs.UserDialogs.Init(this);
            Rg.Plugins.Popup.Popup.Init(this);
            CarouselViewRenderer.Init();
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
        }

        private void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs eventArgs)
        {
            // Exception objects that are not .NET exceptions are ignored.
            Exception exception = eventArgs?.ExceptionObject as Exception;
            if (exception == null)
                return;

            iLogger?.LogCritical(exception, "An Unhandled Exception occurred: " + exception.Message);
        }

        /// <summary>
        /// Every exception the Android runtime raises is logged. Only an AggregateException whose
        /// inner ObjectDisposedException names "MobileAuthenticatedStream" is marked handled; every
        /// other exception is left unhandled.
        /// </summary>
        private void UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            iLogger?.LogCritical(e.Exception, "An Unhandled Exception occurred: " + e.Exception?.Message);

            if (e.Exception is AggregateException aggregateException && aggregateException.InnerException is ObjectDisposedException objectDisposedException && objectDisposedException.ObjectName == "MobileAuthenticatedStream")
                e.Handled = true;
        }

        /// <summary>
        /// Each registration is a singleton, so every consumer of an interface gets the same
        /// instance from the container.
        /// </summary>
        private void ConfigureServices(HostBuilderContext ctx, IServiceCollection services)
        {
            // You'll need to register your platform specific implementations here
            services.AddSingleton<IFirebaseNotification, FirebaseNotification>();
            services.AddSingleton<ICloseApplication, CloseApplication>();
            services.AddSingleton<IFinancialChart, FinancialChart>();
            services.AddSingleton<IAnalyticsService, AnalyticsService>();
            services.AddSingleton<INotificationsService, NotificationsService>();
            services.AddSingleton<IInterstitialAdManager, InterstitialAdManager>();
            services.AddSingleton<ITextFileManager, TextFileManager>();
            services.AddSingleton<IKeyboardService, KeyboardService>();
            services.AddSingleton<ISocialAuthService, GoogleAuthService>();
            services.AddSingleton<IGooglePaymentService, GooglePaymentService>();
            services.AddSingleton<ISafeAreaService, SafeAreaService>();
            services.AddSingleton<IPopupUtilsService, PopupUtilsService>();
            services.AddSingleton<IAppEnvironment, AppEnvironment>();
            services.AddSingleton<IStatusBarService, StatusBarService>();
            services.AddSingleton<IHotFixService, HotFixService>();
            services.AddSingleton<ICrashReporting, CrashReporting>();
            services.AddSingleton<IPerformanceMonitoring, PerformanceMonitoring>();
            services.AddSingleton<IGoogleMobileAdsConsentManager, GoogleMobileAdsConsentManager>();
        }

        /// <summary>
        /// Enables Crashlytics and performance collection. A failure here is logged and startup
        /// continues.
        /// </summary>
        private void InitializeFirebase()
        {
            try
            {
                Firebase.FirebaseApp.InitializeApp(ApplicationContext);
                Firebase.Crashlytics.FirebaseCrashlytics.Instance.SetCrashlyticsCollectionEnabled(true);
                Firebase.Perf.FirebasePerformance.Instance.PerformanceCollectionEnabled = true;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error when initializing Firebase.");
            }
        }

        /// <summary>
        /// Reached only from SetGDPR once consent allows ads. The first interstitial is loaded with
        /// the application context, not the activity.
        /// </summary>
        private void InitializeAds()
        {
            try
            {
                // Initialize the Google Mobile Ads SDK
                MobileAds.Initialize(ApplicationContext);

                LoadInterstitialAd(Android.App.Application.Context);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error when initializing MobileAds.");
            }
        }

        /// <summary>
        /// There are three outcomes. Success logs information. A user-resolvable error logs its
        /// error string and the app continues. Any other error is logged as critical and
        /// FinishAffinity is called.
        /// </summary>
        private void EnsureGooglePlayServicesIsAvailable()
        {
            int checkResult = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (checkResult != Android.Gms.Common.ConnectionResult.Success)
            {
                if (Android.Gms.Common.GoogleApiAvailability.Instance.IsUserResolvableError(checkResult))
                {
                    iLogger.LogError(Android.Gms.Common.GoogleApiAvailability.Instance.GetErrorString(checkResult));
                }
                else
                {
                    iLogger.LogCritical("This device is not supported because Google Play Services are not available.");
                    FinishAffinity();
                }
            }
            else
            {
                iLogger.LogInformation("Google Play Services is available.");
            }
        }

        void CheckIntentForNotifications(Intent intent)
        {
            // Intents without extras, such as a plain launch, are skipped.
            if (intent?.Extras == null)
                return;

            // The messaging service puts every extra as text; a missing or unreadable id parses
            // as 0, which maps to null.
            int.TryParse(intent.Extras.GetString("PositionMaintenanceId"), out int positionMaintenance);
            AppNotificationData notificationData = new AppNotificationData()
            {
                Type = intent.Extras.GetString("NotificationType"),
                PositionMaintenanceId = positionMaintenance == 0 ? (int?)null : positionMaintenance,
                ActionType = intent.Extras.GetString("ActionType"),
                EditorialId = intent.Extras.GetString("EditorialId"),
                SurveyUrl = intent.Extras.GetString("SurveyUrl"),
                PostId = intent.Extras.GetString("PostId"),
                Section = intent.Extras.GetString("Section"),
                RedirectUrl = intent.Extras.GetString("RedirectUrl")
            };

            // Device notifications are cleared only when the handler reports that it handled the
            // data.
            if (!iAppNotificationHandler.Handle(notificationData))
                return;

            // Delete all notifications in the notification center of the device
            NotificationManagerCompat.From(Android.App.Application.Context).CancelAll();
        }

        private void SubscribeChangeOrientation()
        {
            // The activity subscribes as itself. A null message or any orientation type other than
            // the two cases leaves RequestedOrientation unchanged.
            ServiceLocator.Resolve<IPubSub<DravaLix.Framework.Abstractions.Enums.ScreenOrientation>>().Sub(this, orientation =>
            {
                switch (orientation?.Type)
                {
                    case ScreenOrientationType.Portrait:
                        RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                        break;

                    case ScreenOrientationType.Landscape:
                        RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                        break;
                }
            });
        }

        private void InitializeSciChart()
        {
            try
            {
                // The key is read from the options' current value. A failure is logged as critical
                // and startup continues without a license.
                SciChartSurface.SetRuntimeLicenseKey(iSciChartOptions.CurrentValue.LicenseContract);
            }
            catch (Exception ex)
            {
                iLogger.LogCritical(ex, "Error setting the SciChart license key.");
            }
        }

        private void SetGDPR()
        {
            // Consent is gathered first, so CanRequestAds reflects its result; if ads are not
            // allowed, the ads SDK is not initialized in this OnCreate.
            googleMobileAdsConsentManager.GatherConsent();

            if (googleMobileAdsConsentManager.CanRequestAds())
            {
                InitializeAds();
            }
        }

        #endregion
    }
}
