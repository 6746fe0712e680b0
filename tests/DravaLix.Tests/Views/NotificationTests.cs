using DravaLix.Framework.Abstractions.Enums;
using DravaLix.Mobile.MVVM.Views.Notification.Contracts;
using DravaLix.Mobile.MVVM.Views.Notification.Dtos;
using DravaLix.Mobile.MVVM.Views.Notification.Implementations;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class NotificationTests
{
    public NotificationTests() => ViewsHost.Start();

    [Fact(Skip = ViewsHost.NeedsImageResources)]
    public void A_landing_notification_opens_the_premium_landing_over_the_insights_tab()
    {
        RouteTests.StartOnMainScreen();

        bool handled = ViewsHost.OnMainThread(() => Task.FromResult(ViewsHost.Get<IAppNotificationHandler>().Handle(new AppNotificationData { Type = "Section", Section = "landing" })));
        Assert.True(handled);

        Page landing = null;
        for (int i = 0; i < 100 && landing == null; i++)
        {
            Thread.Sleep(100);
            landing = ViewsHost.OnMainThread(() => Task.FromResult(((MainMasterDetailView)Xamarin.Forms.Application.Current.MainPage).Detail.Navigation.ModalStack.LastOrDefault()
                ?? ((TabbedPage)((NavigationPage)((MainMasterDetailView)Xamarin.Forms.Application.Current.MainPage).Detail).RootPage).CurrentPage.Navigation.ModalStack.LastOrDefault()));
        }

        Assert.IsType<PremiumLandingView>(landing);
    }

    [Theory]
    [InlineData("Signal", null, null, null, NotificationType.Signal)]
    [InlineData("unknown", "p1", "news", null, NotificationType.Post)]
    [InlineData(null, null, "landing", null, NotificationType.Section)]
    [InlineData("", null, null, "https://example.org/x", NotificationType.Redirect)]
    [InlineData(null, null, null, null, NotificationType.Blog)]
    public void The_type_is_the_named_one_else_read_from_the_data(string type, string postId, string section, string url, NotificationType expected)
    {
        var data = new AppNotificationData { Type = type, PostId = postId, Section = section, RedirectUrl = url };

        Assert.Equal(expected, AppNotificationHandler.GetNotificationType(data));
    }

    [Theory]
    [InlineData("Signal", null, "Open", null, null)]
    [InlineData("Signal", 7, "Sideways", null, null)]
    [InlineData("Editorial", null, null, null, null)]
    [InlineData("Redirect", null, null, null, null)]
    [InlineData("Post", null, null, null, null)]
    public void Incomplete_data_is_not_handled(string type, int? positionId, string actionType, string editorialId, string url)
    {
        var data = new AppNotificationData { Type = type, PositionMaintenanceId = positionId, ActionType = actionType, EditorialId = editorialId, RedirectUrl = url };

        Assert.False(ViewsHost.Get<IAppNotificationHandler>().Handle(data));
    }
}
