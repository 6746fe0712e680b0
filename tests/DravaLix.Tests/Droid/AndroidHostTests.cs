/*
 * Starts the Android app in-process on the AndroidDevice from AndroidHost and checks what a user
 * would see through its start-up paths. These cover the first page, the platform services, a
 * notification tap, deep links, the device dialog, the back key, an activity result and the live
 * chart. The constructor points XDG_DATA_HOME at a new temp folder, so each test gets a data
 * folder of its own. Preferences a test sets, such as the GDPR approval, are written before Boot
 * so the booted app reads them. Tests act through Device.BeginInvokeOnMainThread and poll with
 * WaitFor until the expected page or value appears. Dispose stops the device, clears
 * Application.Current and restores the variable.
 */
using Android.App;
using Android.Content;
using AndroidHost;
using DravaLix.Framework.Abstractions.CrashReporting;
using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.Droid;
using DravaLix.Mobile.Droid.LiveChart;
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Tests.Droid
{
    /// <summary>
    /// These tests share process-wide state: Application.Current, ServiceLocator and an environment
    /// variable. The collection must therefore not run in parallel with others.
    /// </summary>
    [CollectionDefinition(nameof(AndroidHostTests), DisableParallelization = true)]
    public sealed class AndroidHostCollection
    {
    }

    /// <summary>
    /// The app as the Android host starts it: MainApplication, the launcher activity, MainActivity
    /// with Startup and App, on a data folder of its own.
    /// </summary>
    [Collection(nameof(AndroidHostTests))]
    public sealed class AndroidHostTests : IDisposable
    {
        /// <summary>
        /// A unique folder name per test instance, so no test reads data another one wrote.
        /// </summary>
        private readonly string dataHome = Path.Combine(Path.GetTempPath(), "dravalix-droid-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can put it back; if it was unset this is null, and setting null removes
        /// the variable again.
        /// </summary>
        private readonly string previousDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly AndroidDevice device = new();

        public AndroidHostTests()
        {
            // Both steps must come before any Boot or preference write in a test, so the app's
            // data goes into this folder.
            Directory.CreateDirectory(dataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
        }

        public void Dispose()
        {
            // The device is stopped before Application.Current is cleared, so the app no longer
            // runs while its static state is reset.
            device.Stop();
            // The next test's app starts in this same process.
            Xamarin.Forms.Application.Current = null;
            // Restores the variable last, once this test's app is gone.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", previousDataHome);
        }

        [Fact]
        public void A_launch_brings_the_app_up_with_its_first_page_and_platform_services()
        {
            // A plain launch with no intent, as from the launcher.
            device.Boot();

            // WaitFor returns the main page once it is non-null.
            Page firstPage = WaitFor(() => Xamarin.Forms.Application.Current?.MainPage);

            // A device that never answered the consent screen opens on it.
            Assert.IsType<TermsConditionsView>(Assert.IsAssignableFrom<NavigationPage>(firstPage).RootPage);
            // The splash screen keeps no history once the main activity runs.
            Assert.IsType<MainActivity>(WaitFor(() => device.Activities is [var single] ? single : null));
            // Each platform contract must resolve to the Android implementation registered while
            // the app started.
            Assert.IsType<DravaLix.Mobile.Droid.Application.Platforms.FirebaseNotification>(ServiceLocator.Resolve<IFirebaseNotification>());
            Assert.IsType<DravaLix.Mobile.Droid.Application.Platforms.GoogleMobileAdsConsentManager>(ServiceLocator.Resolve<IGoogleMobileAdsConsentManager>());
            Assert.IsType<DravaLix.Mobile.Droid.Application.Platforms.CrashReporting>(ServiceLocator.Resolve<ICrashReporting>());
            Assert.IsType<DravaLix.Mobile.Droid.Application.Platforms.PerformanceMonitoring>(ServiceLocator.Resolve<IPerformanceMonitoring>());
            // The chart service must resolve to this host's FinancialChart.
            Assert.IsType<FinancialChart>(ServiceLocator.Resolve<IFinancialChart>());
        }

        [Fact]
        public void A_notification_tap_reaches_the_handler_and_opens_its_signal()
        {
            // A returning user who accepted the terms.
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");
            // Posts notification 7 before launch, so the empty check at the end shows the tap's
            // handling cleared it.
            AndroidX.Core.App.NotificationManagerCompat.From(null).Notify(7, new Notification());

            var tap = new Intent();
            tap.PutExtra("NotificationType", "Signal");
            tap.PutExtra("ActionType", "Closed");
            // The messaging service puts every extra as text.
            tap.PutExtra("PositionMaintenanceId", "42");
            // Boots with the tap's intent as the launch intent, the way the system would deliver
            // it.
            device.Boot(tap);

            // The closed signal opens the signals tab on its closed list.
            WaitFor(() => ((((Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage)?.Detail as NavigationPage)?.RootPage as TabbedPage)?.CurrentPage as SignalsListView)?.CurrentPage as SignalsClosedView);
            // The handler took the notification, so the shade is cleared.
            Assert.Empty(NotificationManager.FromContext(null).GetActiveNotifications());
        }

        [Fact]
        public void Disagreeing_with_the_terms_asks_on_a_device_dialog_and_agreeing_there_opens_the_app()
        {
            device.Boot();
            // With no approval saved, the app opens on the terms page, whose view model the test
            // drives.
            var terms = WaitFor(() => (Xamarin.Forms.Application.Current?.MainPage as NavigationPage)?.RootPage as TermsConditionsView);

            // Commands that touch pages run on the app's main thread, not the test thread.
            Device.BeginInvokeOnMainThread(() => ((TermsConditionsViewModel)terms.BindingContext).DisagreeTappedCommand.Execute(null));

            // The page's alert is shown by the device, which the user answers.
            AlertDialog dialog = WaitFor(() => device.Dialog);
            Assert.Equal(AppResources.TermsConditionsPopupMessage, dialog.Message);
            // Checks both the text and the order of the buttons.
            Assert.Equal([AppResources.Agree, AppResources.QuitApp], dialog.Choices);
            // Picking Agree in the dialog must approve the terms and open the app.
            device.Answer(AppResources.Agree);

            WaitFor(() => Xamarin.Forms.Application.Current.MainPage as MasterDetailPage);
            // The approval is saved in the preferences, not only reflected in the page shown.
            Assert.Equal(GDPRStatusType.Approved, ServiceLocator.Resolve<IAppPreferences>().GDPRStatus);
        }

        [Fact]
        public void A_password_reset_link_opens_the_reset_page_with_its_code()
        {
            // Approval is set first, so the link is handled instead of the terms page.
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");

            // In the link's query, %2B decodes to '+', not a space, so the code must arrive as
            // "c0de+1".
            device.Boot(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://www.dravalix.example/account/manage-password?userId=u-7&code=c0de%2B1")));

            // The page keeps the link it was opened with, whose user and code the reset sends.
            var reset = WaitFor(() => ((Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage)?.Detail as NavigationPage)?.CurrentPage as ResetPasswordView);
            // Reads the view model's private deepLink field by reflection; WaitFor keeps polling
            // while it is still null.
            var link = WaitFor(() => typeof(ResetPasswordViewModel).GetField("deepLink", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(reset.BindingContext) as PasswordDeepLink);
            Assert.Equal(("u-7", "c0de+1"), (link.UserId, link.Code));
        }

        [Fact]
        public void An_app_section_link_opens_its_section()
        {
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");

            // The section name in the link picks which section opens.
            device.Boot(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://www.dravalix.example/mobile-app?section=landing")));

            // The landing section opens as a modal page.
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage?.Navigation.ModalStack.OfType<PremiumLandingView>().FirstOrDefault());
        }

        [Fact]
        public async Task Back_on_the_premium_landing_pop_up_closes_it()
        {
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");
            device.Boot(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://www.dravalix.example/mobile-app?section=landing")));
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage?.Navigation.ModalStack.OfType<PremiumLandingView>().FirstOrDefault());
            // The listener is added only after the landing page is open, so only output from the
            // back press is checked.
            var log = new StringWriter();
            using var listener = new System.Diagnostics.TextWriterTraceListener(log);
            System.Diagnostics.Trace.Listeners.Add(listener);

            // The back key goes to the running activity.
            device.Back();

            // MainActivity hands the key to the pop-up, which closes with no error logged; the back
            // press has run to its end once the main queue gets past it.
            WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Count == 0 ? "closed" : null);
            // An empty call on the main thread completes only after earlier queued work has run,
            // so any error logged by the back press is written before the listener is removed.
            await Device.InvokeOnMainThreadAsync(() => { });
            System.Diagnostics.Trace.Listeners.Remove(listener);
            // Logged errors from MainActivity carry this prefix and the activity's full name, so
            // its absence means none was logged.
            Assert.DoesNotContain("AppCenter Error " + typeof(MainActivity).FullName, log.ToString());
        }

        [Fact]
        public async Task A_Google_sign_in_comes_back_cancelled_and_gives_no_token()
        {
            device.Boot();
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage);
            // Single also fails the test if more or fewer than one service claims Google.
            ISocialAuthService google = ServiceLocator.Resolve<IEnumerable<ISocialAuthService>>().Single(s => s.IsMatch(SocialType.Google));

            // The sign-in screen's result reaches MainActivity under its request code and fails the
            // waiting token request.
            await Assert.ThrowsAsync<Android.Gms.Tasks.RuntimeExecutionException>(() => google.GetTokenAsync().WaitAsync(TimeSpan.FromSeconds(20)));
        }

        [Fact]
        public async Task Bookmarks_opened_from_the_menu_list_the_saved_posts()
        {
            // A Guid in the title picks out this bookmark from any others in storage.
            var title = "Gold rises " + Guid.NewGuid();
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");
            device.Boot();
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage);
            // The bookmark is added only once the main page is up, so ServiceLocator already has
            // its services registered.
            await ServiceLocator.Resolve<IBookmarkAppService>().AddAsync(new PostListItem { BusinessId = Guid.NewGuid(), Title = title, Category = nameof(PostType.News), Tags = [] });

            Device.BeginInvokeOnMainThread(() => ServiceLocator.Resolve<INavigationService>().NavigateToAsync<BookmarksTabbedViewModel>());

            // The bookmarks list loads as its page appears.
            WaitFor(() => ((((Xamarin.Forms.Application.Current.MainPage as MasterDetailPage)?.Detail as NavigationPage)?.CurrentPage as TabbedPage)?.CurrentPage?.BindingContext as AllBookmarksViewModel)?.PostModels?.SingleOrDefault(p => p.Title == title));
        }

        [Fact]
        public async Task After_a_restart_the_rates_tab_and_its_filter_show_the_saved_asset_selection()
        {
            // Gold and ETH/USD were picked in the filter before the restart.
            var preferences = new DravaLix.Framework.Preferences.Preferences();
            preferences.Set("GDPRApprovalStatus", "Approved");
            // The saved selection keeps its own order: XAUUSD then ETHUSD.
            preferences.Set("UserFiltered_Assets", new FilteredAssetsPreference { Values = ["XAUUSD", "ETHUSD"] });
            device.Boot();
            var tabs = WaitFor(() => ((Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage)?.Detail as NavigationPage)?.RootPage as TabbedPage);
            // Six assets are stored, their Order set to their index, of which only the two saved
            // ones should be shown.
            await ServiceLocator.Resolve<IAssetRepository>().SaveAsync(new[] { "EURUSD", "GBPUSD", "USDJPY", "AUDUSD", "XAUUSD", "ETHUSD" }.Select((id, i) => new Asset { Id = id, Name = id, Order = i }));

            // Switching tabs on the main thread makes the rates page appear, which starts its
            // loading.
            Device.BeginInvokeOnMainThread(() => tabs.CurrentPage = tabs.Children.Single(p => p.AutomationId == "RatesPage"));

            var rates = (RatesListViewModel)tabs.Children.Single(p => p.AutomationId == "RatesPage").BindingContext;
            // Polls until the view model reports it has loaded and only then reads the filtered
            // list.
            WaitFor(() => rates.IsLoaded ? rates.FilteredTickModels : null);
            // Text-ad rows mixed into the list are skipped; the remaining ids must follow the
            // saved order.
            Assert.Equal(["XAUUSD", "ETHUSD"], rates.FilteredTickModels.Where(x => !x.ShowAsTextAd).Select(x => x.AssetId));
            Device.BeginInvokeOnMainThread(() => rates.OpenFiltersCommand.Execute(null));
            // The filter opens as the top modal page; WaitFor waits until its assets list is set.
            var filter = WaitFor(() => (Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.LastOrDefault()?.BindingContext as RatesListFilterViewModel)?.Assets);
            // Sorted before comparing, so only which assets are selected is checked, not the
            // filter's own order.
            Assert.Equal(["ETHUSD", "XAUUSD"], filter.Where(x => x.IsSelected).Select(x => x.Id).Order());
            // Opening the filter leaves the saved selection as it was.
            Assert.Equal(["XAUUSD", "ETHUSD"], ServiceLocator.Resolve<IUserPreferences>().FilteredAssets.Values);
        }

        [Fact]
        public void A_calendar_events_description_is_shown_with_the_apps_stylesheet()
        {
            device.Boot();
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage);

            // Styling needs the app's services, so it runs only after the app has booted.
            string html = ServiceLocator.Resolve<IHtmlStylerService>().ApplyStyle("<p>CPI rose</p>", HtmlStylerInputType.Calendar, false);

            // The style block holds the stylesheet shipped with the tests in Assets, read from
            // disk here.
            Assert.Contains("<style>" + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "calendar.css")) + "</style>", html);
            // The input is wrapped in a div at the very end of the result.
            Assert.EndsWith("<div><p>CPI rose</p></div>", html);
        }

        [Fact]
        public void A_rates_live_chart_opens_and_draws_the_candles_it_receives()
        {
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");
            device.Boot();
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage);

            // The asset is passed to the chart's view model as its navigation argument.
            Device.BeginInvokeOnMainThread(() => ServiceLocator.Resolve<INavigationService>().NavigateToAsync<LiveChartViewModel>(new Asset { Name = "EUR/USD", ProviderCode = "EURUSD" }));
            WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() as LiveChartView);
            // The page's renderer, which listens for the candles, has made the chart's surface.
            var chart = ServiceLocator.Resolve<IFinancialChart>();
            // Reads the chart's private surface field by reflection; a non-null value means the
            // page's renderer has made it.
            WaitFor(() => typeof(FinancialChart).GetField("surface", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(chart));

            // The candles the screen loads reach the chart drawn on its page.
            var candles = Enumerable.Range(0, 3).Select(i => new Candlestick { DateTime = DateTime.UtcNow.Date.AddDays(i - 3), Open = 1.1, High = 1.2, Low = 1.0, Close = 1.15 }).ToList();
            // Published as the screen would publish loaded candles; daily period and five-digit
            // precision go with them.
            ServiceLocator.Resolve<IPubSub<CandleMessage>>().Pub(new CandleMessage(new(new ChartSettings { CandlePeriodType = CandlePeriodType.Daily, Precision = 5 }, candles)));

            // The chart's private dataSeries becomes non-null once it has drawn what it received.
            WaitFor(() => typeof(FinancialChart).GetField("dataSeries", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(chart));
        }

        [Fact]
        public void The_live_chart_is_shown_in_landscape_and_leaving_it_brings_the_app_back_to_portrait()
        {
            new DravaLix.Framework.Preferences.Preferences().Set("GDPRApprovalStatus", "Approved");
            device.Boot();
            WaitFor(() => Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage);
            // The pattern matches only when MainActivity is the single running activity.
            var activity = WaitFor(() => device.Activities is [MainActivity single] ? single : null);

            Device.BeginInvokeOnMainThread(() => ServiceLocator.Resolve<INavigationService>().NavigateToAsync<LiveChartViewModel>(new Asset { Name = "EUR/USD", ProviderCode = "EURUSD" }));
            var chart = WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() as LiveChartView);
            // Opening the chart must switch the activity to landscape.
            WaitFor(() => activity.RequestedOrientation == Android.Content.PM.ScreenOrientation.Landscape ? chart : null);

            // The chart's back arrow.
            Device.BeginInvokeOnMainThread(() => ((LiveChartViewModel)chart.BindingContext).GoBackCommand.Execute(null));
            WaitFor(() => Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Count == 0 ? "closed" : null);
            // Closing it must set the activity back to portrait.
            WaitFor(() => activity.RequestedOrientation == Android.Content.PM.ScreenOrientation.Portrait ? "portrait" : null);
        }

        /// <summary>
        /// Calls probe every 50 ms for up to 20 seconds and returns the first non-null result; an
        /// exception thrown by probe ends the wait at once. If nothing appears in that time, it
        /// throws TimeoutException so the test fails instead of hanging.
        /// </summary>
        private static T WaitFor<T>(Func<T> probe) where T : class
        {
            var until = DateTime.UtcNow.AddSeconds(20);
            while (DateTime.UtcNow < until)
            {
                if (probe() is T value)
                {
                    return value;
                }

                Thread.Sleep(50);
            }

            throw new TimeoutException("The app did not get there in time.");
        }
    }
}
