/*
 * Exercises the side menu, the settings screen and the notification settings through the shared
 * host. It checks the user state before and after a sign-in, and the screen each tap opens, as
 * recorded by the navigation double. It also checks the culture stored after a language is chosen,
 * the per-topic notification switches stored and shown again on reopening, and the request to open
 * the app's device settings.
 */
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The side menu, the settings screen and the notification settings.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class MenuAndSettingsTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task Menu_ShowsWhoIsSignedInAndOpensTheTappedEntry()
        {
            var menu = await app.OpenAsync<MainMasterDetailViewModel>();
            // Each host starts signed out, so the menu reports no user.
            Assert.Equal(UserState.None, menu.UserState);

            await app.SignInAsync();
            // Initialized again after sign-in, so the menu reads the signed-in account.
            await menu.InitializeDataAsync();
            menu.SelectedMenuItem = menu.MenuItems.Single(x => x.Code == MenuItemCode.Bookmarks);
            // Opens the selected entry, Bookmarks here. The selection is cleared afterwards, as
            // checked below.
            menu.MenuItemClickedCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);

            Assert.Equal(UserState.Free, menu.UserState);
            Assert.Equal("ann@example.org", menu.Account.Email);
            Assert.Equal(typeof(BookmarksTabbedViewModel), app.Navigation.Opened[0].ViewModel);
            Assert.Null(menu.SelectedMenuItem);
        }

        [Fact]
        public async Task Settings_KnowsTheSignedInUserAndAppliesTheLanguageChosen()
        {
            await app.SignInAsync();
            var settings = await app.OpenAsync<SettingsViewModel>();
            Assert.True(settings.IsLoggedIn);

            settings.SelectCultureTappedCommand.Execute(null);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);
            Assert.Equal(typeof(LanguageSelectorViewModel), app.Navigation.Opened[0].ViewModel);

            // Returning from the language selector with a culture name stores it in the app
            // preferences and shows that language's name.
            await settings.OnReturnFromView("en-US");
            Assert.Equal("en-US", app.Get<IAppPreferences>().CultureName);
            Assert.Equal("English", settings.SelectedLanguageName);
        }

        [Fact]
        public async Task Notifications_StoreEachTopicsSwitchAndShowItWhenReopened()
        {
            // As on a fresh install: no switch stored yet.
            app.Get<IUserPreferences>().NotificationUpdateActivationPreference = null;
            var notifications = await app.OpenAsync<NotificationsViewModel>();
            var topic = Assert.Single(notifications.NotificationTopicsNonPremium);
            Assert.Equal("News", topic.Title);

            // The switch is changed on the topic before the command runs, and the command is
            // passed that topic.
            topic.IsSelected = false;
            notifications.NotificationsToggledCommand.Execute(topic);

            // The single configured topic must turn inactive in the topic service.
            await Eventually.TrueAsync(() => !app.Get<INotificationTopicService>().GetActiveNotificationTopics().Single().IsActive);
            // Reopened, both lists show the switch as stored.
            var reopened = await app.OpenAsync<NotificationsViewModel>();
            // Both configured lists use the same topic id, so both show the stored switch as off
            // when reopened.
            Assert.Equal([false, false], reopened.NotificationTopics.Concat(reopened.NotificationTopicsNonPremium).Select(x => x.IsSelected));
            topic.IsSelected = true;
            notifications.NotificationsToggledCommand.Execute(topic);
            await Eventually.TrueAsync(() => app.Get<INotificationTopicService>().GetActiveNotificationTopics().Single().IsActive);
        }

        [Fact]
        public async Task Notifications_OpenThePhonesSettingsOfTheApp()
        {
            var requests = new PlatformRequests();
            var notifications = await app.OpenAsync<NotificationsViewModel>();

            notifications.OpenDeviceSettingsCommand.Execute(null);

            // The request to open the app's settings is found among the platform requests added
            // since the recorder was created.
            Assert.Contains(requests.Added(), line => line.Contains(" settings "));
        }
    }
}
