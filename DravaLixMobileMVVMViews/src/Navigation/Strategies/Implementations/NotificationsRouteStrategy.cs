/*
 * Pushes the notifications view onto the navigation stack held in the master-detail Detail when
 * that stack exists, and otherwise falls back to the stack strategy base.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class NotificationsRouteStrategy : StackRouteStrategyBase, IPageRouteStrategy
    {
        public override bool IsMatch(Page page)
        {
            return page is NotificationsView;
        }

        public override async Task NavigateAsync(Page page, object parameter = null)
        {
            // If MainPage is not master-detail, or its Detail is not a NavigationView, routing
            // goes to the base class; only that fallback receives the parameter.
            if (Xamarin.Forms.Application.Current.MainPage is MainMasterDetailView mainMasterDetailView)
            {
                if (mainMasterDetailView.Detail is NavigationView navigationView)
                {
                    await navigationView.Navigation.PushAsync(page);
                    return;
                }
            }

            await base.NavigateAsync(page, parameter);
        }
    }
}
