/*
 * Builds pages through IFactoryPage, or navigates with INavigationService, on the ViewsHost main
 * thread. It then fires the gestures, buttons and toolbar items the pages bind and checks where
 * control ends up: the platform requests log, the Rg.Plugins.Popup stack, the main page's modal
 * stack, or view model state. Tests that open a popup or modal poll for it and pop it again before
 * returning, so later tests start with empty stacks. Descendants walks the logical tree
 * recursively, and BuildTests also uses it to find controls by type and text.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Views.Extensions;
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Tests.Application;
using DravaLix.Tests.MVVM;
using Microsoft.Extensions.Options;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

/// <summary>
/// The commands a page's buttons and links bind, on the page the app builds for its view model.
/// </summary>
[Collection(ViewsCollection.Name)]
public class PageCommandTests
{
    /// <summary>
    /// Every test starts the views host first. Nearly every test then moves to the main screen
    /// before building pages.
    /// </summary>
    public PageCommandTests() => ViewsHost.Start();

    [Fact]
    public void Delete_accounts_help_link_writes_to_support()
    {
        RouteTests.StartOnMainScreen();
        // The baseline is taken before the tap, so only the email request that the tap causes is
        // matched.
        var requests = new PlatformRequests();

        ViewsHost.OnMainThread(() =>
        {
            Page page = ViewsHost.Get<IFactoryPage>().CreatePage<DeleteAccountConfirmViewModel>();
            var help = Descendants(page).OfType<Label>().Single(l => l.Text == AppResources.HelpLoggingIn);
            // Executing the recognizer's command does what a tap on the help text does.
            help.GestureRecognizers.OfType<TapGestureRecognizer>().Single().Command.Execute(null);
            return Task.FromResult(true);
        });

        // Recipients are joined with semicolons, or left empty when the option is null. This
        // matches the to= field of the logged email line, which has an empty subject.
        var support = string.Join(";", ViewsHost.Get<IOptionsMonitor<ContactSupportOptions>>().CurrentValue.ContactSupportRecipients ?? []);
        Assert.Contains(requests.Added(), line => line.EndsWith($" email to={support} subject="));
    }

    [Fact]
    public void An_open_dynamic_signals_mark_opens_the_dynamic_tooltip_whose_learn_more_opens_its_faq()
    {
        RouteTests.StartOnMainScreen();
        var requests = new PlatformRequests();
        string faq = ViewsHost.Get<IOptionsMonitor<ApplicationOptions>>().CurrentValue.SignalsDynamicFaqUrl;
        // Checking the scheme first ensures the FAQ option is set before its address is searched
        // for in the log.
        Assert.StartsWith("https://", faq);

        string description = ViewsHost.OnMainThread(async () =>
        {
            var page = ViewsHost.Get<IFactoryPage>().CreatePage<SignalsOpenViewModel>();
            // The row template is taken from the page resources and given a dynamic-limit signal
            // by hand, as a list would bind one.
            var item = (View)((DataTemplate)page.Resources["SignalOpenTemplate"]).CreateContent();
            item.BindingContext = new SignalModel { Asset = "EURUSD", LimitType = TradeLimitType.Dynamic };
            // The information mark is the only label with this text in the row.
            var mark = Descendants(item).OfType<Label>().Single(l => l.Text == "ⓘ");
            mark.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(mark);
            // The tooltip opens asynchronously, so the test waits up to 100 polls of 20 ms for it
            // to reach the top of the popup stack.
            for (int i = 0; i < 100 && PopupNavigation.Instance.PopupStack.LastOrDefault() is not SignalsConditionalView; i++)
                await Task.Delay(20);
            var tooltip = (SignalsConditionalView)PopupNavigation.Instance.PopupStack.Last();
            // The learn-more tap is handled by the Grid that holds the label, not by the label
            // itself, which is why Parent is used.
            var learnMore = (Grid)Descendants(tooltip).OfType<Label>().Single(l => l.Text == AppResources.SignalsLearnMore).Parent;
            learnMore.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(learnMore);
            // All popups are popped without animation, so later tests start with an empty popup
            // stack.
            await PopupNavigation.Instance.PopAllAsync(false);
            // The tooltip's view model is expected to carry the dynamic-signals text as its
            // description.
            return ((SignalsToolipViewModel)tooltip.BindingContext).Description;
        });

        Assert.Equal(AppResources.SignalsDynamic, description);
        Assert.Contains(requests.Added(), line => line.EndsWith(faq));
    }

    [Fact]
    public void The_premium_landings_learn_more_link_opens_the_premium_faq_and_the_landing_stays_open()
    {
        RouteTests.StartOnMainScreen();
        var requests = new PlatformRequests();
        string faq = ViewsHost.Get<IOptionsMonitor<ApplicationOptions>>().CurrentValue.PremiumFaqUrl;
        Assert.StartsWith("https://", faq);

        bool stillOpen = ViewsHost.OnMainThread(async () =>
        {
            // The premium landing opens as a popup, so it is taken from the popup stack rather
            // than from the current page.
            await ViewsHost.Get<INavigationService>().NavigateToAsync<PremiumLandingViewModel>();
            var landing = (PremiumLandingView)PopupNavigation.Instance.PopupStack.Last();
            Descendants(landing).OfType<Button>().Single(b => b.Text == AppResources.OnBoarding_LearnMore).SendClicked();
            // The poll watches the log rather than the stacks, because the button's only visible
            // effect is the logged browser request.
            for (int i = 0; i < 100 && !requests.Added().Any(line => line.EndsWith(faq)); i++)
                await Task.Delay(20);
            // This is read before popping: the landing must still be the top popup after the link
            // is followed.
            bool open = PopupNavigation.Instance.PopupStack.LastOrDefault() == landing;
            await PopupNavigation.Instance.PopAllAsync(false);
            return open;
        });

        Assert.True(stillOpen);
        Assert.Contains(requests.Added(), line => line.EndsWith(faq));
    }

    [Fact]
    public void A_premium_recordings_subscribe_button_binds_the_carousels_subscribe_command()
    {
        RouteTests.StartOnMainScreen();

        var (header, carousel) = ViewsHost.OnMainThread(() =>
        {
            var page = (RecordingsCarouselDetailsView)ViewsHost.Get<IFactoryPage>().CreatePage<RecordingsDetailCarouselViewModel>();
            // The page's control template content is the header. It is returned together with the
            // page's binding context so the two can be compared.
            return Task.FromResult(((RecordingDetailHeaderTemplate)page.Template.CreateContent(), (RecordingsDetailCarouselViewModel)page.BindingContext));
        });

        // Assert.Same requires the header's command to be the very instance the carousel exposes.
        Assert.Same(carousel.SubscribeCommand, header.SubscribeToPremiumCommand);
    }

    [Fact]
    public async Task A_free_reader_sees_a_premium_posts_banner_with_the_articles_left_and_past_the_limit_the_notice_in_place_of_the_post()
    {
        RouteTests.StartOnMainScreen();
        ViewsHost.MapFreeReadersPaywall();
        // Three premium posts that open as details. Each has a new id, and the loop maps its own
        // post endpoint.
        SimplePostModel[] posts = Enumerable.Range(0, 3).Select(_ => new SimplePostModel { Id = Guid.NewGuid(), IsPremium = true, Action = ActionType.Detail }).ToArray();
        // Posts without HTML: this host's device has no style sheets to wrap it in.
        foreach (var premium in posts)
            ViewsHost.Backend.Map("GET", $"/api/v1.0/en/post/{premium.Id}", $$"""{"Id":"{{premium.Id}}","Tags":[]}""");
        // The reader starts the month with every free article left, as the settings' reset gives.
        ViewsHost.Get<IPremiumPostPayWallService>().ResetArticlesRead();

        var (page, carousel) = ViewsHost.OnMainThread(async () =>
        {
            // The first list shown loads the paywall, as the app does before any post.
            await ((ViewModelBase)ViewsHost.Get<IFactoryPage>().CreatePage<ForexAnalysisListViewModel>().BindingContext).InitializeDataAsync();
            // Opening the carousel at position 0 reads the first premium post, which the test
            // expects to leave one free article.
            await ViewsHost.Get<INavigationService>().NavigateToAsync<ForexAnalysisDetailCarouselViewModel>(new PostsModelNavigationDto { CurrentPosition = 0, Result = [.. posts] });
            var page = (AnalysisDetailCarouselView)Xamarin.Forms.Application.Current.GetCurrentPage();
            return (page, (ForexAnalysisDetailCarouselViewModel)page.BindingContext);
        });
        // The template is created on the main thread and inspected afterwards. Its parts are found
        // by Grid row: row 3 holds the banner and row 2 the limit notice.
        var post = ViewsHost.OnMainThread(() => Task.FromResult((PostCarouselTemplate)page.Template.CreateContent()));
        var banner = post.Children.OfType<StackLayout>().Single(v => Grid.GetRow(v) == 3);
        var limit = post.Children.OfType<StackLayout>().Single(v => Grid.GetRow(v) == 2);

        // After the first post, the banner is expected to show 1 with the carousel's subscribe
        // button, with the web view visible and the notice hidden.
        await Eventually.TrueAsync(() => carousel.FreeRemainingArticles == 1);
        Assert.True(banner.IsVisible);
        Assert.Equal("1", banner.Children.OfType<Label>().Single().Text);
        Assert.Same(carousel.SubscribeCommand, banner.Children.OfType<Button>().Single().Command);
        Assert.True(post.Children.OfType<WebView>().Single().IsVisible);
        Assert.False(limit.IsVisible);

        // Position 1 reads the second post and leaves 0 articles. Position 2 is past the limit, so
        // the notice replaces the banner and the web view, again with the subscribe command.
        carousel.CurrentPosition = 1;
        await Eventually.TrueAsync(() => carousel.FreeRemainingArticles == 0);
        carousel.CurrentPosition = 2;
        await Eventually.TrueAsync(() => limit.IsVisible);
        Assert.False(banner.IsVisible);
        Assert.False(post.Children.OfType<WebView>().Single().IsVisible);
        Assert.Same(carousel.SubscribeCommand, limit.Children.OfType<Button>().Single().Command);
    }

    [Fact]
    public void The_calendar_tabs_filter_item_opens_the_calendar_filter()
    {
        RouteTests.StartOnMainScreen();

        Page opened = ViewsHost.OnMainThread(async () =>
        {
            // The Filter toolbar item is triggered through IMenuItemController.Activate, and the
            // filter is expected to open as a modal.
            Page page = ViewsHost.Get<IFactoryPage>().CreatePage<CalendarTodayViewModel>();
            ((IMenuItemController)page.ToolbarItems.Single(t => t.Text == AppResources.Filter)).Activate();
            var modals = Xamarin.Forms.Application.Current.MainPage.Navigation;
            // If no modal appears within 100 polls, top stays null and the IsType assertion fails.
            for (int i = 0; i < 100 && modals.ModalStack.Count == 0; i++)
                await Task.Delay(20);
            Page top = modals.ModalStack.LastOrDefault();
            if (top != null)
                await modals.PopModalAsync(false);
            return top;
        });

        Assert.IsType<CalendarFilterViewModel>(Assert.IsType<CalendarFilterView>(opened).BindingContext);
    }

    [Fact]
    public async Task Saving_the_calendar_filter_with_every_country_ticked_leaves_the_calendar_unfiltered()
    {
        RouteTests.StartOnMainScreen();
        // The saved calendar settings are cleared, so the filter opens on its default country
        // selection.
        await ViewsHost.Get<ICalendarSettingAppService>().ClearAsync();
        var today = ViewsHost.OnMainThread(() => Task.FromResult((CalendarTodayViewModel)ViewsHost.Get<IFactoryPage>().CreatePage<CalendarTodayViewModel>().BindingContext));

        ViewsHost.OnMainThread(async () =>
        {
            today.OpenFiltersCommand.Execute(null);
            var modals = Xamarin.Forms.Application.Current.MainPage.Navigation;
            await Eventually.TrueAsync(() => (modals.ModalStack.LastOrDefault()?.BindingContext as CalendarFilterViewModel)?.IsLoaded == true);
            var filter = (CalendarFilterViewModel)modals.ModalStack.Last().BindingContext;
            // Tapping every unselected flag ticks all the countries before confirming.
            foreach (var country in filter.Countries.Where(x => !x.IsSelected))
                filter.FlagTappedCommand.Execute(country);
            filter.ConfirmTappedCommand.Execute(filter.Countries);
            // The test waits for the modal to close, which marks that the filter has saved.
            await Eventually.TrueAsync(() => modals.ModalStack.Count == 0);
            return true;
        });
        var countries = ViewsHost.Get<IOptionsMonitor<ApplicationOptions>>().CurrentValue.CalendarCountries.Select(x => x.Code);
        // The saved countries must equal the configured calendar countries. Both are sorted, so
        // their order does not matter.
        Assert.Equal(countries.Order(), (await ViewsHost.Get<IUserManager>().GetCalendarSettingAsync()).Countries.Order());
        // Refresh runs on the main thread. The test waits for IsLoaded and then expects no filter,
        // because every country is ticked.
        Device.BeginInvokeOnMainThread(() => today.RefreshDataCommand.Execute(null));
        await Eventually.TrueAsync(() => today.IsLoaded);

        Assert.False(today.HasFilter);
    }

    [Fact]
    public async Task A_rates_rows_chart_icon_opens_the_assets_chart_and_the_row_itself_has_no_tap()
    {
        RouteTests.StartOnMainScreen();
        // The asset is saved first, so the chart can find it by the tick's id and show its name.
        await ViewsHost.Get<IAssetRepository>().SaveAsync([new Asset { Id = "GBPUSD", Name = "GBP/USD", ProviderCode = "tts-2", DecimalPlaces = 5 }]);

        var (row, chart) = ViewsHost.OnMainThread(async () =>
        {
            var page = ViewsHost.Get<IFactoryPage>().CreatePage<RatesListViewModel>();
            var item = (RatesItemListTemplate)((DataTemplate)page.Resources["Template"]).CreateContent();
            // The row is given a tick that holds only the asset id.
            item.BindingContext = new TickModel { AssetId = "GBPUSD" };
            var icon = Descendants(item).OfType<Icon>().Single();
            icon.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(icon);
            var modals = Xamarin.Forms.Application.Current.MainPage.Navigation;
            // The test waits up to 100 polls for a LiveChartView to reach the top of the modal
            // stack, then pops it if one came.
            for (int i = 0; i < 100 && modals.ModalStack.LastOrDefault() is not LiveChartView; i++)
                await Task.Delay(20);
            var chart = modals.ModalStack.LastOrDefault() as LiveChartView;
            if (chart != null)
                await modals.PopModalAsync(false);
            // The template's content is returned so the test can check that the row itself has no
            // gesture recognizers.
            return (item.Content, chart);
        });

        Assert.Empty(row.GestureRecognizers);
        // The chart's current asset is expected to be the saved GBP/USD, found from the tick's id.
        Assert.Equal("GBP/USD", ((LiveChartViewModel)chart.BindingContext).CurrentAsset.Name);
    }

    [Fact]
    public void A_tap_on_a_category_row_of_the_insights_filter_selects_that_category()
    {
        RouteTests.StartOnMainScreen();

        var analysis = ViewsHost.OnMainThread(() =>
        {
            Page page = ViewsHost.Get<IFactoryPage>().CreatePage<InsightsFilterViewModel>();
            // The row is chosen by its binding context: the CategoryFilteredModel whose Option is
            // Analysis.
            var row = Descendants(page).OfType<Grid>().Single(g => g.BindingContext is CategoryFilteredModel { Option: EditorialCategoryType.Analysis });
            row.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(row);
            // The tap is expected to select that same model instance.
            return Task.FromResult((CategoryFilteredModel)row.BindingContext);
        });

        Assert.True(analysis.IsSelected);
    }

    [Fact]
    public async Task A_free_readers_insights_list_the_sample_messages_under_today()
    {
        RouteTests.StartOnMainScreen();
        // The view model is resolved before sign-in, so this same instance is the one observed
        // afterwards.
        var insights = ViewsHost.Get<InsightsViewModel>();
        // The token is built with false as AccessToken's last argument, for a free reader.
        ViewsHost.Backend.Map("POST", "/api/v1.0/user/token", $$"""{"access_token":"{{AppHost.AccessToken(Guid.NewGuid(), "ann@example.org", false)}}","expires_in":3600,"token_type":"Bearer","refresh_token":"r"}""");

        try
        {
            // The sign-in publishes the reader, and Insights reloads for them.
            Assert.True(await ViewsHost.Get<IUserManager>().LoginAsync("ann@example.org", "s3cret"));
            // The pattern [var today] needs exactly one message group, and that group must hold
            // both an editorial sample and a trade sample.
            await Eventually.TrueAsync(() => insights.Messages is [var today]
                && today.Any(m => m.Content is SignalMessageEditorialContent) && today.Any(m => m.Content is SignalMessageTradeContent));
        }
        finally
        {
            // Clearing the token in finally keeps this sign-in out of later tests, even when the
            // wait fails.
            ViewsHost.Get<IUserTokenCachedService>().Clear();
        }
    }

    [Fact]
    public void The_news_carousel_draws_the_campaign_highlight_as_the_promotion_that_opens_the_landing_and_a_premium_post_as_a_post()
    {
        RouteTests.StartOnMainScreen();

        var (promotion, premiumPost, landing) = ViewsHost.OnMainThread(async () =>
        {
            var page = ViewsHost.Get<IFactoryPage>().CreatePage<ForexNewsListViewModel>();
            // Both the landing campaign and the premium detail post are expected to get the
            // highlight template. ShowPremiumHighlight tells them apart.
            var selector = (DataTemplateSelector)page.Resources["PostTemplateSelector"];
            var campaign = new SimplePostModel { Type = PostType.News, Action = ActionType.Landing };
            var promotion = (NewsHighLightItemListTemplate)selector.SelectTemplate(campaign, null).CreateContent();
            var post = new SimplePostModel { Type = PostType.News, Action = ActionType.Detail, IsPremium = true };
            var premiumPost = (NewsHighLightItemListTemplate)selector.SelectTemplate(post, null).CreateContent();
            // Tapping the promotion is expected to open the premium landing as a popup. The test
            // captures that popup and then pops every popup.
            promotion.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(promotion);
            for (int i = 0; i < 100 && PopupNavigation.Instance.PopupStack.LastOrDefault() is not PremiumLandingView; i++)
                await Task.Delay(20);
            var landing = PopupNavigation.Instance.PopupStack.LastOrDefault() as PremiumLandingView;
            await PopupNavigation.Instance.PopAllAsync(false);
            return (promotion, premiumPost, landing);
        });

        Assert.True(promotion.ShowPremiumHighlight);
        Assert.False(premiumPost.ShowPremiumHighlight);
        Assert.NotNull(landing);
    }

    /// <summary>
    /// Walks the tree depth first, yielding each child before that child's own descendants. The
    /// starting element itself is not included.
    /// </summary>
    internal static IEnumerable<Element> Descendants(Element element) =>
        ((IElementController)element).LogicalChildren.SelectMany(child => Descendants(child).Prepend(child));
}
