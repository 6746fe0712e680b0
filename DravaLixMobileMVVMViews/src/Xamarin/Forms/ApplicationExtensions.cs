/*
 * Finds the page the user currently sees and the navigation container that holds it.
 * GetCurrentPage first finds the NavigationView through GetNavigationView, then picks the top
 * popup, else the top modal page, else the top of the ordinary navigation stack.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Views;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;

namespace Xamarin.Forms
{
      public static class ApplicationExtensions
    {
        /// <summary>
        /// Resolved through the service locator on every access rather than cached.
        /// </summary>
        private static ILogger<Application> Logger { get { return ServiceLocator.Resolve<ILogger<Application>>(); } }

        public static Page GetCurrentPage(this Application application)
        {
            try
            {
                Page page = null;

                var navigationView = application != null ? application.GetNavigationView() : null;

                // Without a navigation view the method returns null even if popups are open.
                if (navigationView == null) return null;


                if (!PopupNavigation.Instance.PopupStack.IsNullOrEmpty())
                {
                    // Last() gives the most recently pushed entry, the one on top.
                    page = PopupNavigation.Instance?.PopupStack?.Last();
                }
                else if (!navigationView.Navigation.ModalStack.IsNullOrEmpty())
                {
                    page = navigationView.Navigation?.ModalStack?.Last();

                }
                else if (!navigationView.Navigation.NavigationStack.IsNullOrEmpty())
                {
                    page = navigationView.Navigation?.NavigationStack?.Last();

                }




                return page;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as null, so callers see no current page
                // rather than an exception.
                Logger?.LogError(ex, ex.Message);
                return null;
            }
        }

        public static NavigationView GetNavigationView(this Application application)
        {

            Page mainView = application?.MainPage;

            // Only these two main page shapes are recognised; any other MainPage, or a detail or
            // tab page that isn't a NavigationView, yields null.
            if (mainView is MainMasterDetailView masterDetailView)
            {
                if (masterDetailView.Detail is NavigationView detailNavigationView)
                    return detailNavigationView;
            }
            else if (mainView is MainTabView mainTabView)
            {
               
                if (mainTabView.CurrentPage is NavigationView tabNavigationView)
                    return tabNavigationView;
            }


            return null;

        }

    }
}
