/*
 * Builds Xamarin.Forms views on the ViewsHost main thread, then checks that every concrete element
 * type in the app assembly constructs. It also checks how the forecast poll, the tag view and the
 * insights group header lay out or style their content. Tests that need app resources or the page
 * factory call RouteTests.StartOnMainScreen first. Every view is built inside
 * ViewsHost.OnMainThread, which hands the lambda's result back to the test.
 */
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class BuildTests
{
    /// <summary>
    /// Starts the views host before each test. The collection attribute keeps these tests from
    /// running in parallel with other tests in the same collection.
    /// </summary>
    public BuildTests() => ViewsHost.Start();

    [Fact]
    public void Every_page_control_and_template_builds_with_its_images()
    {
        RouteTests.StartOnMainScreen();
        // Keeps only the types that can be built with a public parameterless constructor: concrete
        // Element subclasses with no open generic parameters. App itself is excluded.
        Type[] elements = typeof(App).Assembly.GetTypes()
            .Where(t => typeof(Element).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null && t != typeof(App))
            .ToArray();

        // Each construction failure is caught and reported with its base exception, so one broken
        // type does not hide the others. A null marks success and is filtered out.
        string[] failed = ViewsHost.OnMainThread(() => Task.FromResult(elements
            .Select(t => { try { Activator.CreateInstance(t); return null; } catch (Exception e) { return $"{t.Name}: {e.GetBaseException()}"; } })
            .Where(f => f != null).ToArray()));

        // The message joins every failure, so a single run lists all the types that did not build.
        Assert.True(failed.Length == 0, string.Join("\n\n", failed));
    }

    [Fact]
    public void A_rate_details_forecast_poll_shows_one_tab_per_period_with_the_first_in_bold()
    {
        RouteTests.StartOnMainScreen();
        Label[] tabs = ViewsHost.OnMainThread(() =>
        {
            // Setting Tabs is expected to produce one label per period inside the control's Grid.
            var poll = new DravaLix.Mobile.MVVM.Views.Controls.ForecastPollControl { Tabs = ["1H", "1D", "1W"] };
            return Task.FromResult(((Grid)poll.Content).Children.OfType<Label>().ToArray());
        });

        Assert.Equal(["1H", "1D", "1W"], tabs.Select(t => t.Text));
        // The first tab's FontFamily must equal the BoldFont resource string.
        Assert.Equal((string)Xamarin.Forms.Application.Current.Resources["BoldFont"], tabs[0].FontFamily);
    }

    [Fact]
    public void A_tag_view_starts_each_row_below_the_tallest_tag_of_the_row_before()
    {
        double[] rows = ViewsHost.OnMainThread(() =>
        {
            // Every 60 wide tag takes a row of its own in a 100 wide view; the second is the tallest.
            // Platform-enabled, as their renderers make them on a device, so that they are laid out.
            var tags = new DravaLix.Mobile.MVVM.Views.Controls.TagView { Spacing = 6, IsPlatformEnabled = true };
            foreach (double height in new[] { 20d, 50d, 20d })
                tags.Children.Add(new BoxView { WidthRequest = 60, HeightRequest = height, IsPlatformEnabled = true });
            // Worked layout in a 100 by 200 rectangle: each 60-wide tag leaves 40, which is too
            // narrow for the next. The row tops are therefore 0, then 0+20+6=26, then 26+50+6=82.
            tags.Layout(new Rectangle(0, 0, 100, 200));
            return Task.FromResult(tags.Children.Select(c => c.Y).ToArray());
        });

        Assert.Equal([0d, 26d, 82d], rows);
    }

    [Fact]
    public void An_insights_date_header_draws_both_its_lines_in_the_dark_themes_colour()
    {
        RouteTests.StartOnMainScreen();
        Color[] lines = ViewsHost.OnMainThread(() =>
        {
            // The dark theme is set only for this build and is reset in finally, so later tests
            // see the unspecified theme.
            Xamarin.Forms.Application.Current.UserAppTheme = OSAppTheme.Dark;
            try
            {
                Page page = ViewsHost.Get<IFactoryPage>().CreatePage<InsightsViewModel>();
                // The header comes from the group header template of the insights page's single
                // CollectionView. It is a Grid whose ContentView children are the two lines.
                var header = (Grid)PageCommandTests.Descendants(page).OfType<CollectionView>().Single().GroupHeaderTemplate.CreateContent();
                return Task.FromResult(header.Children.OfType<ContentView>().Select(line => line.BackgroundColor).ToArray());
            }
            finally
            {
                Xamarin.Forms.Application.Current.UserAppTheme = OSAppTheme.Unspecified;
            }
        });

        // Both lines are expected to share the same colour in the dark theme.
        Assert.Equal([Color.FromHex("#718096"), Color.FromHex("#718096")], lines);
    }
}
