/*
 * Implements the route interface directly for TermsConditionsView: the terms are shown either as
 * the app's first main page or as a modal over the current navigation, and going back pops that
 * modal, optionally dropping the sign-up page beneath it.
 */
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using System;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Implementations
{
    public class TermsConditionsRouteStrategy : IPageRouteStrategy
    {
        private readonly IFactoryPage iFactoryPage;

        public TermsConditionsRouteStrategy(IFactoryPage iFactoryPage)
        {
            this.iFactoryPage = iFactoryPage ?? throw new ArgumentNullException(nameof(iFactoryPage));
        }

        public bool IsMatch(Page page) => page is TermsConditionsView;

        public async Task NavigateAsync(Page page, object parameter = null)
        {
            // With no main page yet, the passed page is not used; a new terms page with a
            // navigation bar is built for its view model and becomes the main page.
            if (Xamarin.Forms.Application.Current.MainPage == null)
            {
                var term = iFactoryPage.CreatePageWithNavigationBar<TermsConditionsViewModel>();
                Xamarin.Forms.Application.Current.MainPage = term;
            }
            else
            {
                await Xamarin.Forms.Application.Current.GetNavigationView().Navigation.PushModalAsync(page);
            }
        }

        public async Task GoBackAsync(Page page, object parameter = null)
        {
            var navigation = Xamarin.Forms.Application.Current.GetNavigationView().Navigation;
            if(parameter is bool showSignUpView)
            {
                if (!showSignUpView)
                {
                    // A false flag removes the first SignUpView from the navigation stack before
                    // the modal closes, and First throws if none is there; a true flag or a
                    // non-bool parameter only pops.
                    navigation.RemovePage(navigation.NavigationStack.First(x => x is SignUpView));
                }
            }
            await navigation.PopModalAsync();
        }

        public async Task GoBackToRootAsync(Page rootPage, object parameter)
        {
            // Both arguments are unused; the pop always goes to the first page of the navigation
            // stack.
            await Xamarin.Forms.Application.Current.GetNavigationView().Navigation.PopToRootAsync();
        }
    }
}
