/*
 * Routes the bookmarks tabbed view through the menu route base, after first starting data loading
 * in each tab's view model with the same navigation parameter.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Views;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations.Base;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class BookmarksRouteStrategy : MenuRouteStrategyBase, IPageRouteStrategy
    {
        #region Public methods

        public override bool IsMatch(Page page)
        {
            return page is BookmarksTabbedView;
        }

        public override Task NavigateAsync(Page page, object parameter = null)
        {
            if (page is TabbedPage tabbedPage)
            {
                foreach (Page childPage in tabbedPage.Children)
                {
                    if (childPage.BindingContext is ViewModelBase viewModel)
                    {
                        // The returned task is not awaited, so each tab's load starts and runs on
                        // while navigation goes ahead; a child whose binding context is not a
                        // ViewModelBase is skipped.
                        viewModel.InitializeDataAsync(parameter);
                    }
                }
            }

            return base.NavigateAsync(page, parameter);
        }

        #endregion
    }
}
