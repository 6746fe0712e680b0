using DravaLix.Mobile.Application.Features.Notifications.Commands;
using DravaLix.Mobile.Application.Features.Notifications.Events;
using DravaLix.Mobile.Application.Features.Notifications.Queries;
using DravaLix.Mobile.Application.Features.Notifications.Services.Models;
using DravaLix.Mobile.Application.Implementation.Features.Notifications.Models;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Models;
using DravaLix.Mobile.MVVM.Views.Models.CalendarNotificationsView;
using DravaLix.Framework.Abstractions.Hosts;
using DravaLix.Framework.Abstractions.Messages;
using DravaLix.Framework.Abstractions.Queries;
using DravaLix.Mobile.Application.Abstractions.Features.Notifications.Models;
using DravaLix.Mobile.Application.Abstractions.Lockers;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarNotificationsView : BaseContentPage
    {
    }
}
