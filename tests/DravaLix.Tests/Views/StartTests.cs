using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class StartTests
{
    public StartTests() => ViewsHost.Start();

    [Fact(Skip = ViewsHost.NeedsImageResources)]
    public void App_start_opens_the_terms_until_they_are_approved_then_the_main_screen()
    {
        var preferences = ViewsHost.Get<IAppPreferences>();
        preferences.GDPRStatus = GDPRStatusType.Unread;

        Page first = ViewsHost.OnMainThread(async () =>
        {
            var app = ViewsHost.Get<App>();
            await ViewsHost.Get<INavigationService>().InitializeAsync();
            return app.MainPage;
        });
        Assert.IsType<TermsConditionsView>(Unwrap(first));

        preferences.GDPRStatus = GDPRStatusType.Approved;
        Page main = ViewsHost.OnMainThread(async () =>
        {
            await ViewsHost.Get<INavigationService>().InitializeAsync();
            return Xamarin.Forms.Application.Current.MainPage;
        });
        Assert.IsType<MainMasterDetailView>(Unwrap(main));
    }

    internal static Page Unwrap(Page page) => page is NavigationPage navigation ? navigation.RootPage : page;
}

[CollectionDefinition(Name, DisableParallelization = true)]
public sealed class ViewsCollection
{
    public const string Name = "Views";
}
