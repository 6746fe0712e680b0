using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Mobile.MVVM.Views.Extensions;
using DravaLix.Mobile.MVVM.Views.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class RouteTests
{
    public RouteTests() => ViewsHost.Start();

    /// <summary>Starts the app on its main screen, the terms being approved.</summary>
    internal static void StartOnMainScreen()
    {
        ViewsHost.Get<IAppPreferences>().GDPRStatus = GDPRStatusType.Approved;
        ViewsHost.OnMainThread(async () =>
        {
            ViewsHost.Get<App>();
            await ViewsHost.Get<INavigationService>().InitializeAsync();
            return true;
        });
    }

    [Fact(Skip = ViewsHost.NeedsImageResources)]
    public void A_menu_route_pushes_its_page_with_its_view_model_on_the_main_screen()
    {
        StartOnMainScreen();

        Page current = ViewsHost.OnMainThread(async () =>
        {
            await ViewsHost.Get<INavigationService>().NavigateToAsync<SettingsViewModel>();
            return Xamarin.Forms.Application.Current.GetCurrentPage();
        });

        var settings = Assert.IsType<SettingsView>(current);
        Assert.IsType<SettingsViewModel>(settings.BindingContext);
    }

    [Fact(Skip = ViewsHost.NeedsImageResources)]
    public void A_popup_route_opens_its_page_with_its_view_model_over_the_screen()
    {
        StartOnMainScreen();

        var popup = ViewsHost.OnMainThread(async () =>
        {
            await ViewsHost.Get<INavigationService>().NavigateToAsync<PremiumLandingViewModel>();
            var top = PopupNavigation.Instance.PopupStack.LastOrDefault();
            await PopupNavigation.Instance.PopAllAsync(false);
            return top;
        });

        var landing = Assert.IsType<PremiumLandingView>(popup);
        Assert.IsType<PremiumLandingViewModel>(landing.BindingContext);
    }
}
