using DravaLix.Mobile.MVVM.Views;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class BuildTests
{
    /// <summary>
    /// Each test instance starts the views host; that call is made on every construction.
    /// </summary>
    public BuildTests() => ViewsHost.Start();

    [Fact]
    public void Every_page_control_and_template_builds_with_its_images()
    {
        RouteTests.StartOnMainScreen();
        // Only concrete, non-generic elements with a parameterless constructor can be built here.
        // App is left out.
        Type[] elements = typeof(App).Assembly.GetTypes()
            .Where(t => typeof(Element).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null && t != typeof(App))
            .ToArray();

        // Each construction runs on the main thread. Failures are collected instead of thrown, so
        // one run reports every broken element.
        string[] failed = ViewsHost.OnMainThread(() => Task.FromResult(elements
            .Select(t => { try { Activator.CreateInstance(t); return null; } catch (Exception e) { return $"{t.Name}: {e.GetBaseException()}"; } })
            .Where(f => f != null).ToArray()));

        Assert.True(failed.Length == 0, string.Join("\n\n", failed));
    }

    [Fact]
    public void A_rate_details_forecast_poll_shows_one_tab_per_period_with_the_first_in_bold()
    {
        RouteTests.StartOnMainScreen();
        Label[] tabs = ViewsHost.OnMainThread(() =>
        {
            var poll = new DravaLix.Mobile.MVVM.Views.Controls.ForecastPollControl { Tabs = ["1H", "1D", "1W"] };
            return Task.FromResult(((Grid)poll.Content).Children.OfType<Label>().ToArray());
        });

        Assert.Equal(["1H", "1D", "1W"], tabs.Select(t => t.Text));
        // The first tab's font is the BoldFont resource; the others are not checked.
        Assert.Equal((string)Xamarin.Forms.Application.Current.Resources["BoldFont"], tabs[0].FontFamily);
    }
}
