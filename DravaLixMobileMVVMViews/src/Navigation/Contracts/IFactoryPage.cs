/*
 * Builds pages from view-model types in three forms: plain, wrapped in a navigation bar, or as a
 * tabbed page holding the given tab pages; one overload wraps an existing page instead.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Contracts
{
    public interface IFactoryPage
    {
        Page CreatePage<TViewModel>() where TViewModel : ViewModelBase;

        Page CreatePageWithNavigationBar<TViewModel>() where TViewModel : ViewModelBase;

        Page CreatePageWithNavigationBar(Page page);

        Page CreatePageWithTabs<TViewModel>(IEnumerable<Page> tabs) where TViewModel : TabbedViewModelBase;
    }
}
