/*
 * Builds and runs the Xamarin.Forms application object and ties the app's services to its
 * lifecycle. The constructor subscribes to user changes, sets the language, loads the XAML and
 * adds the code-built control templates. OnStart raises a one-shot Starting event. Its handler
 * starts the hosted subscribers, loads premium features for the stored user, initializes
 * navigation and registers the push token. Notifications and app links that arrive before MainPage
 * exists are parked in linkOrNotification and handed to navigation initialization; later ones
 * navigate at once. OnSleep and OnResume stop and restart the hosted subscribers with a shared
 * cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using DravaLix.Framework.Abstractions;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Abstractions.Subscribers;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views
{
    public partial class App : global::Xamarin.Forms.Application, IDisposable
    {
        /// <summary>
        /// Started at launch and on resume and stopped on sleep; every StartAsync and StopAsync
        /// call gets the token of cancellationTokenSource.
        /// </summary>
        private readonly IEnumerable<IHostedSubscriber> iHostedSubscribers;
        private readonly ILocalization iLocalization;
        private readonly IAppPreferences iAppPreferences;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        private readonly ILogger iLogger;
        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly IMainThread iMainThread;
        private readonly IAnalyticsService iAnalyticsService;
        private readonly INotificationsService iNotificationsService;
        /// <summary>
        /// All of these receive the same User in LoadPremiumFeaturesAsync and run concurrently.
        /// </summary>
        private readonly IEnumerable<IPremiumFeatureAppService> iPremiumFeatureAppServices;

        /// <summary>
        /// One source for the whole app lifetime, so Dispose cancels the token held by every hosted
        /// subscriber call at once.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource cancellationTokenSource = new System.Threading.CancellationTokenSource();

        /// <summary>
        /// Holds a notification object, a PasswordDeepLink or a string[] of section and screen,
        /// whichever arrived last while MainPage was null; a later arrival overwrites an earlier
        /// one.
        /// </summary>
        private object linkOrNotification;

        /// <summary>
        /// Starts with an empty handler so raising it in OnStart never meets a null delegate.
        /// </summary>
        private event EventHandler Starting = (_, __) => { };

        /// <summary>
        /// Order matters here: the language is set before InitializeComponent so anything resolved
        /// while the XAML loads sees the chosen culture, and AddTemplates follows it so its keys
        /// join the resources the XAML has loaded.
        /// </summary>
        public App(
            IEnumerable<IHostedSubscriber> iHostedSubscribers,
            ILocalization iLocalization,
            IAppPreferences iAppPreferences,
            INavigationService iNavigationService,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IUserManager iUserManager,
            IMainThread iMainThread,
            ILogger<App> iLogger,
            IAnalyticsService iAnalyticsService,
            INotificationsService iNotificationsService,
            IBasicSettingsService iBasicSettingsService,
            IEnumerable<IPremiumFeatureAppService> iPremiumFeatureAppServices,
            IPubSub<User> iUserPubSub)
        {
            this.iHostedSubscribers = iHostedSubscribers ?? throw new ArgumentNullException(nameof(iHostedSubscribers));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iAnalyticsService = iAnalyticsService ?? throw new ArgumentNullException(nameof(iAnalyticsService));
            this.iNotificationsService = iNotificationsService ?? throw new ArgumentNullException(nameof(iNotificationsService));
            this.iPremiumFeatureAppServices = iPremiumFeatureAppServices ?? throw new ArgumentNullException(nameof(iPremiumFeatureAppServices));

            // Each sign-in, token refresh and sign-out publishes the user; the premium features
            // follow it.
            iUserPubSub.Sub(this, user => _ = LoadPremiumFeaturesAsync(user));

            // Set before InitializeComponent so anything that reads Xamarin.Forms.Application.Current while the
            // XAML resources load gets this instance.
            global::Xamarin.Forms.Application.Current = this;
            SetApplicationLanguage();
            InitializeComponent();
            AddTemplates();
        }

        /// <summary>
        /// Before MainPage exists the notification is only stored, and OnStarting delivers it
        /// through InitializeAsync; afterwards it navigates straight to the master-detail view
        /// model with the notification as parameter. The catch matters because an exception
        /// escaping an async void method would go to the synchronization context instead of a
        /// caller.
        /// </summary>
        public async void SendOnNotificationReceived(object notification)
        {
            try
            {
                if (MainPage == null)
                {
                    linkOrNotification = notification;
                    return;
                }

                await iNavigationService.NavigateToAsync<MainMasterDetailViewModel>(notification, false);
            }
            catch (Exception exception)
            {
                iLogger.LogCritical(exception, "Failed to open the incoming notification.");
            }
        }

        /// <summary>
        /// Cancels the token shared with the hosted subscribers and detaches OnStarting in case
        /// OnStart attached it but it has not run yet.
        /// </summary>
        public virtual void Dispose()
        {
            cancellationTokenSource?.Cancel();
            Starting -= OnStarting;
        }

        /// <summary>
        /// The handler is attached just before the event is raised, so it runs in this raise.
        /// </summary>
        protected override void OnStart()
        {
            Starting += OnStarting;
            Starting(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each StopAsync is started on the thread pool and Task.WaitAll blocks this thread until
        /// all have finished; if any fails, WaitAll throws an AggregateException and the log line
        /// is skipped. A null or empty collection does nothing.
        /// </summary>
        protected override void OnSleep()
        {
            if (!iHostedSubscribers.IsNullOrEmpty())
            {
                Task.WaitAll(iHostedSubscribers
                    .Select(x => Task.Run(() => x.StopAsync(cancellationTokenSource.Token)))
                    .ToArray());
                iLogger.LogInformation("HostedSubscribers stopped successfully");
            }
        }

        /// <summary>
        /// Mirror of OnSleep: every subscriber is started again with the same shared token, and the
        /// thread blocks until all starts have completed.
        /// </summary>
        protected override void OnResume()
        {
            if (!iHostedSubscribers.IsNullOrEmpty())
            {
                Task.WaitAll(iHostedSubscribers
                    .Select(x => Task.Run(() => x.StartAsync(cancellationTokenSource.Token)))
                    .ToArray());
                iLogger.LogInformation("HostedSubscribers started successfully");
            }
        }

        /// <summary>
        /// Two kinds of link are told apart by a substring of the path, the password one checked
        /// first; any other path is ignored. Example:
        /// /account/manage-password?userId=7&amp;code=abc&amp;mode=reset gives a PasswordDeepLink
        /// with UserId "7", Code "abc" and Mode "reset".
        /// </summary>
        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
            // ParseQueryString decodes percent-escapes, and its indexer returns null for a key
            // that is not present, so absent fields end up null.
            NameValueCollection queryString = HttpUtility.ParseQueryString(uri.Query);

            if (uri.AbsolutePath.Contains("account/manage-password"))
            {
                string userId = queryString["userId"];
                string code = queryString["code"];
                string mode = queryString["mode"];

                var passwordDeepLink = new PasswordDeepLink()
                {
                    UserId = userId,
                    Code = code,
                    Mode = mode,
                };

                // Before startup the link waits in linkOrNotification for OnStarting to pass to
                // navigation initialization.
                if (MainPage == null)
                {
                    linkOrNotification = passwordDeepLink;
                    return;
                }

                await iNavigationService.NavigateToAsync<ResetPasswordViewModel>(passwordDeepLink, false);
                return;
            }

            if (uri.AbsolutePath.Contains("mobile-app"))
            {
                string section = queryString["section"];
                string screen = queryString["screen"];

                // Section always comes first and screen second; for ?section=news&screen=detail
                // the array is ["news", "detail"], and either element may be null.
                var deepLink = new[]
                {
                    section,
                    screen
                };

                if (MainPage == null)
                {
                    linkOrNotification = deepLink;
                    return;
                }

                await iNavigationService.NavigateToAsync<MainMasterDetailViewModel>(deepLink, false);
            }
        }

        /// <summary>
        /// Runs once at launch: hosted subscribers start in the background, analytics is
        /// initialized and premium features load on the thread pool, all without being awaited.
        /// Only navigation initialization is awaited, taking any link or notification parked before
        /// MainPage existed.
        /// </summary>
        private async void OnStarting(object sender, EventArgs args)
        {
            // Detaching first means the handler runs once for each time OnStart attaches it.
            Starting -= OnStarting;

            if (!iHostedSubscribers.IsNullOrEmpty())
            {
                InitializeHostedSubscribers();
            }

            Analytics.Current.Init();

            // The premium features of the user signed in from the last session.
            _ = Task.Run(async () => await LoadPremiumFeaturesAsync(await iUserManager.GetCurrentUserAsync()));

            await iNavigationService.InitializeAsync(linkOrNotification);
            iAnalyticsService.SetNotificationsEnabled(iNotificationsService.HasNotificationsEnabled());
            // Cleared only after InitializeAsync has taken the value, so the same link or
            // notification is not handed over again.
            this.linkOrNotification = null;

            RegisterFCMToken();
        }

        /// <summary>
        /// The caller does not wait for this: the work is queued to the thread pool, then
        /// marshalled to the main thread, where each StartAsync is dispatched to the thread pool
        /// and WaitAll blocks until all complete.
        /// </summary>
        private void InitializeHostedSubscribers()
        {
            Task.Run(async () =>
            {
                await iMainThread.InvokeOnMainThreadAsync(() =>
                {
                    Task.WaitAll(iHostedSubscribers
                    .Select(x => Task.Run(() => x.StartAsync(cancellationTokenSource.Token)))
                    .ToArray());
                    iLogger.LogInformation("HostedSubscribers initialized successfully");
                }
                );
            });
        }

        /// <summary>
        /// Every premium feature (the signals push, the premium notification topics) is loaded for
        /// a premium user and dropped for anyone else.
        /// </summary>
        private async Task LoadPremiumFeaturesAsync(User user)
        {
            try
            {
                // With no services WhenAll completes at once; if any fail, the await rethrows the
                // first exception, which is logged, so the tasks discarded by the subscriber and
                // OnStarting do not end faulted.
                await Task.WhenAll(iPremiumFeatureAppServices.Select(x => x.LoadFeatureAsync(user)));
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, "Failed loading the premium features.");
            }
        }

        private void RegisterFCMToken()
        {
            // Queued to the thread pool and not awaited, so OnStarting returns without waiting for
            // registration.
            Task.Run(async () => await iUserManager.RegisterUserWithFCMTokenAsync());
        }

        /// <summary>
        /// The stored preference wins when non-empty, then the current localization culture, then
        /// the configured default. Example: first launch, no preference, no current culture and a
        /// default of "en-US" sets "en-US" and saves it, so the next launch takes the stored
        /// branch. Failures are logged and construction continues.
        /// </summary>
        private void SetApplicationLanguage()
        {
            try
            {
                string cultureName = iAppPreferences.CultureName;
                string currentCultureName = !cultureName.IsNullOrEmpty()
                    ? cultureName : iLocalization.Current?.CultureName ?? iApplicationOptions.CurrentValue.DefaultCultureName;

                iLocalization.Set(currentCultureName);
                iAppPreferences.CultureName = currentCultureName;
                iLogger.LogInformation($"Application language set to {currentCultureName}");
            }
            catch (Exception exception)
            {
                iLogger.LogCritical(exception, "Failed setting Application Language.");
            }
        }

        /// <summary>
        /// The templates that the pages look up by key, built by the methods below.
        /// </summary>
        private void AddTemplates()
        {
            // Each ControlTemplate holds a factory, so every page that applies the template gets a
            // new view.
            Resources.Add("NavigationBarSeparatorControlTemplate", new ControlTemplate(CreateNavigationBarSeparator));
            Resources.Add("SeparatorControlTemplate", new ControlTemplate(CreateHorizontalSeparator));
            Resources.Add("CloseButtonTemplate", new ControlTemplate(CreateCloseButton));
            // CreateContent runs on each apply, so a fresh label is built every time with the text
            // of the culture current then.
            Resources.Add("SkipIntroLabelTemplate", new ControlTemplate(() => CreateSkipIntroTemplate().CreateContent()));
        }

		internal View CreateRefreshIndicator ()
		{
			var activityIndicator = new ActivityIndicator { HeightRequest = 30 };

			// IsRunning and IsVisible both bind to the templated parent's
			// BindingContext.IsRefreshing, so the spinner is shown only while refreshing.
			activityIndicator.SetBinding (ActivityIndicator.IsRunningProperty, new TemplateBinding ("BindingContext.IsRefreshing"));
			activityIndicator.SetBinding (VisualElement.IsVisibleProperty, new TemplateBinding ("BindingContext.IsRefreshing"));
			activityIndicator.WidthRequest = 30;
			// Path "." with a string source makes the hex string itself the bound value; the same
			// pattern gives the separators their fixed colors.
			activityIndicator.SetBinding (ActivityIndicator.ColorProperty, new Binding (".", source: "#E4871B"));

			return activityIndicator;
		}

		internal View CreateNavigationBarSeparator ()
		{
			var separator = new BoxView { HeightRequest = 0.5 };

			// Read from Resources when the view is created; the ResourceDictionary indexer throws
			// KeyNotFoundException if the key is absent.
			separator.Style = (Style)Resources ["NavigationBarSeparatorControlTemplateStyle"];
			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#DDDEDF"));

			return separator;
		}

		internal View CreateDarkSeparator ()
		{
			var separator = new BoxView { HeightRequest = 1 };

			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#A3A3A8"));

			return separator;
		}

		internal View CreateHorizontalSeparator ()
		{
			var separator = new BoxView { HeightRequest = 0.5 };

			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#DDDEDF"));

			return separator;
		}

		internal View CreateVerticalSeparator ()
		{
			var separator = new BoxView { WidthRequest = 1 };

			separator.SetBinding (BoxView.ColorProperty, new Binding (".", source: "#DDDEDF"));

			return separator;
		}

		internal View CreateCloseButton ()
		{
			var closeButton = new TintImageButton ();

			// Binds to CloseTappedCommand on the templated parent's BindingContext, so each page
			// view model supplies its own close action.
			closeButton.SetBinding (ImageButton.CommandProperty, new TemplateBinding ("BindingContext.CloseTappedCommand"));
			closeButton.Style = (Style)Resources ["CloseImageButtonStyle"];
			// The first color applies in the light theme and the second in the dark theme.
			closeButton.SetOnAppTheme (TintImageButton.TintColorProperty, Color.Black, Color.White);

			return closeButton;
		}

		internal View CreateStaticBanner ()
		{
			var banner = new Image
			{
				Margin = new Thickness (0, 0, 10, -7),
				Aspect = Aspect.AspectFit,
				BackgroundColor = Color.Transparent,
				HeightRequest = 32,
				HorizontalOptions = LayoutOptions.End
			};

			// The markup extension is invoked directly with a null service provider to get the
			// same image source XAML would produce for it.
			var imageExtension = new ImageExtension { Text = "StaticBanner", Source = ImageType.Png };
			var imageSource = ((IMarkupExtension)imageExtension).ProvideValue (null);

			banner.SetBinding (Image.SourceProperty, new Binding (".", source: imageSource));
			banner.VerticalOptions = LayoutOptions.Start;
			banner.WidthRequest = 136;

			return banner;
		}


        /// <summary>
        /// The font is looked up in Resources each time a label is built; the theme colors are
        /// light first, dark second.
        /// </summary>
        private DataTemplate CreateSkipIntroTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    FontFamily = (string)Resources["RegularFont"],
                    FontSize = 16,
                    HorizontalTextAlignment = TextAlignment.End,
                    Text = AppResources.ProductTour_SkipIntro
                };
                label.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#F3F3F8"));
                label.TextDecorations = TextDecorations.Underline;
                return label;
            });
        }
    }
}
