/*
 * Page extensions that answer navigation questions from the application's current NavigationView
 * rather than from the page itself, plus an Android hook for status bar spacing. The source page
 * is only null-checked; previous and root pages come from the navigation view's stacks and the
 * Rg.Plugins.Popup popup stack.
 */
using System.Linq;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Views.Base;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace DravaLix.Mobile.MVVM.Views.Extensions
{
    public static class PageExtension
    {
        /// <summary>
        /// Returns null when the source has no Navigation, when there is no navigation view, or
        /// when none of the stack cases below applies.
        /// </summary>
        public static Page GetPreviousPage(this Page source)
        {
            Page previousPage = null;

            if (source?.Navigation == null)
            {
                return null;
            }

            NavigationView navigationView = Xamarin.Forms.Application.Current.GetNavigationView();

            if (navigationView == null)
            {
                return null;
            }

            var navigationStack = navigationView.Navigation.NavigationStack;
            var modalStack = navigationView.Navigation.ModalStack;
            // With a popup open, the page under it is the top modal page if there is one,
            // otherwise the top of the navigation stack.
            if (!PopupNavigation.Instance.PopupStack.IsNullOrEmpty())
            {
                if (!modalStack.IsNullOrEmpty())
                {
                    previousPage = modalStack.Last();
                }
                else
                {
                    previousPage = navigationStack.Last();
                }
            }
            else if (!modalStack.IsNullOrEmpty())
            {
                // With a modal shown and no popup, the top of the normal navigation stack is the
                // page beneath the modal.
                previousPage = navigationStack.Last();
            }
            else if (!navigationStack.IsNullOrEmpty() && navigationStack.Count > 1)
            {
                // Plain push navigation: with the stack [A, B, C] this returns B, and a
                // single-page stack yields null.
                previousPage = navigationStack[navigationStack.Count - 2];
            }

            return previousPage;
        }

        public static Page GetRootPage(this Page source)
        {
            if (source?.Navigation == null)
            {
                return null;
            }

            return Xamarin.Forms.Application.Current.GetNavigationView()?.RootPage;
        }

        /// <summary>
        /// Passing true calls DoNotUseStatusBarSpace and false calls UseStatusBarSpace on the
        /// IStatusBarService resolved from the ServiceLocator; the configuration is returned
        /// unchanged so calls can be chained.
        /// </summary>
        public static IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.Android, Page> SetUseSafeArea(this IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.Android, Page> config, bool value)
        {
            var service = ServiceLocator.Resolve<IStatusBarService>();
            if (value)
            {
                service.DoNotUseStatusBarSpace();
            }
            else
            {
                service.UseStatusBarSpace();
            }
            return config;
        }
    }
}
