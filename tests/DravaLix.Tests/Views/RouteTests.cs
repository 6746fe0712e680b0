/*
 * Navigation tests on the shared ViewsHost. Each test calls StartOnMainScreen to reach the main
 * master-detail screen. It then drives the navigation service or the UI inside OnMainThread and
 * returns pages or state, which are asserted outside it. Routes that load data get canned
 * responses mapped on ViewsHost.Backend before they are opened.
 */
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Mobile.MVVM.Views.Extensions;
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Tests.MVVM;
using Microsoft.Extensions.Options;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

/// <summary>
/// The shared collection turns off parallel runs, so these tests take turns with the other view
/// tests on one app and container.
/// </summary>
[Collection(ViewsCollection.Name)]
public class RouteTests
{
    public RouteTests() => ViewsHost.Start();

    /// <summary>Starts the app on its main screen, the terms being approved.</summary>
    internal static void StartOnMainScreen()
    {
        // Approving the terms before InitializeAsync makes navigation open the main screen rather
        // than the terms page, as StartTests shows for both statuses.
        ViewsHost.Get<IAppPreferences>().GDPRStatus = GDPRStatusType.Approved;
        ViewsHost.OnMainThread(async () =>
        {
            ViewsHost.Get<App>();
            await ViewsHost.Get<INavigationService>().InitializeAsync();
            // The value only satisfies OnMainThread's result type.
            return true;
        });
    }

    [Fact]
    public void A_menu_pick_pushes_its_page_with_its_view_model_on_the_main_screen_and_closes_the_menu()
    {
        StartOnMainScreen();

        (Page current, bool menuOpen) = ViewsHost.OnMainThread(async () =>
        {
            var shell = (MainMasterDetailView)Xamarin.Forms.Application.Current.MainPage;
            shell.IsPresented = true;
            // The menu must be the only CollectionView in the master page's Grid, or Single
            // throws.
            var entries = ((Grid)((ContentPage)shell.Master).Content).Children.OfType<CollectionView>().Single();
            // Setting the menu's selection to the Settings item is what triggers navigation, as a
            // tap would.
            entries.SelectedItem = ((MainMasterDetailViewModel)shell.BindingContext).MenuItems.Single(x => x.Code == MenuItemCode.Settings);
            // Navigation finishes asynchronously, so this polls at most 100 times, 20 ms apart,
            // which is about two seconds.
            for (int i = 0; i < 100 && Xamarin.Forms.Application.Current.GetCurrentPage() is not SettingsView; i++)
                await Task.Delay(20);
            // IsPresented is read after the page changes, so the assertion sees whether selecting
            // closed the menu.
            return (Xamarin.Forms.Application.Current.GetCurrentPage(), shell.IsPresented);
        });

        var settings = Assert.IsType<SettingsView>(current);
        Assert.IsType<SettingsViewModel>(settings.BindingContext);
        Assert.False(menuOpen);
    }

    [Fact]
    public void A_crypto_tag_search_opens_on_the_crypto_tab()
    {
        StartOnMainScreen();
        // In Spanish: the process keeps one database, and the other hosts cache English tags of their own.
        var localization = ViewsHost.Get<ILocalization>();
        localization.Set("es-ES");
        // The first crypto tag configured in the options gives the id the mapped tag must carry.
        Guid crypto = ViewsHost.Get<IOptionsMonitor<ApplicationOptions>>().CurrentValue.CryptoTags.First().Id;
        // The Spanish tags endpoint returns one tag named Bitcoin with that crypto id, and the
        // search text below is matched against it.
        ViewsHost.Backend.Map("GET", "/api/v1.0/es-ES/masterdata/tags", $$"""{"Tags":[{"Id":"{{crypto}}","Name":"Bitcoin"}]}""");

        try
        {
            Page current = ViewsHost.OnMainThread(async () =>
            {
                await ViewsHost.Get<INavigationService>().NavigateToAsync<NewsPostSearchTabbedViewModel>("bitcoin");
                return Xamarin.Forms.Application.Current.GetCurrentPage();
            });

            // The tabbed page is expected to open with its current tab bound to the crypto search
            // view model.
            Assert.IsType<CryptoNewsSearchViewModel>(Assert.IsType<PostSearchTabbedView>(current).CurrentPage.BindingContext);
        }
        finally
        {
            // This restores English even if an assertion fails, so later tests in the same process
            // do not run in Spanish.
            localization.Set("en-US");
        }
    }

    [Fact]
    public void A_search_key_press_reloads_the_shown_tab_in_place_leaving_one_search_page_and_the_next_tab_shown_takes_the_text()
    {
        StartOnMainScreen();
        // The paywall's settings, which mark the found posts' premium feeds.
        ViewsHost.MapFreeReadersPaywall();
        // Only queries for Apple get a hit and every other query gets an empty list, so a tab
        // shows the hit only once it has searched with the text.
        ViewsHost.Backend.Map("GET", "/api/v1.0/post/search", r => (200, r.PathAndQuery.Contains("query=Apple")
            ? $$"""{"hits":[{"BusinessId":"{{Guid.NewGuid()}}","Title":"Apple beats","PublicationTime":1709287200}]}""" : """{"hits":[]}"""));

        var (searchPages, shown) = ViewsHost.OnMainThread(async () =>
        {
            await ViewsHost.Get<INavigationService>().NavigateToAsync<NewsPostSearchTabbedViewModel>();
            var search = (PostSearchTabbedView)Xamarin.Forms.Application.Current.GetCurrentPage();
            var tabs = search.Children.Select(p => (PostSearchViewModel)p.BindingContext).ToList();
            // Every tab must finish its first load (PostModels set) before the text changes, or
            // that initial load could overwrite the result.
            await Eventually.TrueAsync(() => tabs.All(x => x.PostModels != null));
            // Index 1 is the second tab, so the search runs while that tab is shown.
            search.CurrentPage = search.Children[1];
            var bar = (SearchBar)search.TitleView;
            bar.Text = "Apple";
            bar.OnSearchButtonPressed();
            await Eventually.TrueAsync(() => tabs[1].PostModels.Any(x => x.Title == "Apple beats"));
            // The forex tab is shown next, with the Appearing the device sends it.
            search.CurrentPage = search.Children[0];
            ((IPageController)search.CurrentPage).SendAppearing();
            await Eventually.TrueAsync(() => tabs[0].PostModels.Any(x => x.Title == "Apple beats"));
            // This counts search pages on the stack and, for each tab, how many Apple hits it
            // holds.
            return (search.Navigation.NavigationStack.Count(p => p is PostSearchTabbedView), tabs.Select(x => x.PostModels.Count(p => p.Title == "Apple beats")).ToList());
        });

        // Exactly one search page shows the search reloaded the current page instead of pushing a
        // new one.
        Assert.Equal(1, searchPages);
        // Tab 1 searched in place and tab 0 picked up the text when it appeared. Tab 2 was never
        // shown, so it keeps its empty list.
        Assert.Equal([1, 1, 0], shown);
    }

    [Fact]
    public void A_popup_route_opens_its_page_with_its_view_model_over_the_screen()
    {
        StartOnMainScreen();

        var popup = ViewsHost.OnMainThread(async () =>
        {
            await ViewsHost.Get<INavigationService>().NavigateToAsync<PremiumLandingViewModel>();
            // The top popup is captured before PopAllAsync empties the stack, so later tests start
            // without it.
            var top = PopupNavigation.Instance.PopupStack.LastOrDefault();
            await PopupNavigation.Instance.PopAllAsync(false);
            return top;
        });

        var landing = Assert.IsType<PremiumLandingView>(popup);
        Assert.IsType<PremiumLandingViewModel>(landing.BindingContext);
    }

    [Theory]
    [InlineData(typeof(OnBoardingViewModel), typeof(OnBoardingView))]
    [InlineData(typeof(ChangePlanViewModel), typeof(ChangePlanView))]
    [InlineData(typeof(MessagingImageViewModel), typeof(MessagingImageView))]
    public void The_onboarding_change_plan_and_messaging_image_routes_open_their_pages(Type viewModel, Type view)
    {
        StartOnMainScreen();

        Page current = ViewsHost.OnMainThread(async () =>
        {
            var navigation = ViewsHost.Get<INavigationService>();
            // NavigateToAsync is generic, so reflection calls it with the runtime view model type,
            // passing null and false as its two arguments.
            await (Task)typeof(INavigationService).GetMethod(nameof(INavigationService.NavigateToAsync))!
                .MakeGenericMethod(viewModel).Invoke(navigation, new object[] { null, false });
            Page page = Xamarin.Forms.Application.Current.GetCurrentPage();
            // Going back after reading the page leaves the main screen on top for the next case.
            await navigation.GoBackAsync();
            return page;
        });

        Assert.IsType(view, current);
        Assert.IsType(viewModel, current.BindingContext);
    }
}
