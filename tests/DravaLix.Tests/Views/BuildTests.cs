using DravaLix.Mobile.MVVM.Views;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class BuildTests
{
    public BuildTests() => ViewsHost.Start();

    [Fact]
    public void Every_page_control_and_template_builds_with_its_images()
    {
        RouteTests.StartOnMainScreen();
        Type[] elements = typeof(App).Assembly.GetTypes()
            .Where(t => typeof(Element).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null && t != typeof(App))
            .ToArray();

        string[] failed = ViewsHost.OnMainThread(() => Task.FromResult(elements
            .Select(t => { try { Activator.CreateInstance(t); return null; } catch (Exception e) { return $"{t.Name}: {e.GetBaseException()}"; } })
            .Where(f => f != null).ToArray()));

        Assert.True(failed.Length == 0, string.Join("\n\n", failed));
    }
}
