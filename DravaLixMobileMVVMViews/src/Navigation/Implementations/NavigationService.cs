/*
 * Routes app navigation by turning a view-model type into a page through the page factory and
 * handing that page, with an optional parameter, to the router service. Start-up and forward
 * navigation run inside a task helper that checks the internet connection first and passes
 * exceptions to a handler method. Going back uses a plain try/catch around the router instead.
 * InitializeAsync chooses the first screen from the stored GDPR status, and RemoveModalStackAsync
 * clears modal pages through the current navigation view.
 */
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class NavigationService : INavigationService
    {
        private readonly IFactoryPage iFactoryPage;
        private readonly IRouterService iRouterService;
        private readonly ILogger iLogger;
        private readonly ITaskHelperFactory iTaskHelperFactory;
        private readonly IAppPreferences iAppPreferences;

        /// <summary>
        /// Every dependency is required. A null argument throws ArgumentNullException naming that
        /// parameter.
        /// </summary>
        public NavigationService(
            ILogger<NavigationService> iLogger,
            ITaskHelperFactory iTaskHelperFactory,
            IFactoryPage iFactoryPage,
            IRouterService iRouterService,
            IAppPreferences iAppPreferences)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iTaskHelperFactory = iTaskHelperFactory ?? throw new ArgumentNullException(nameof(iTaskHelperFactory));
            this.iFactoryPage = iFactoryPage ?? throw new ArgumentNullException(nameof(iFactoryPage));
            this.iRouterService = iRouterService ?? throw new ArgumentNullException(nameof(iRouterService));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
        }

        public async Task InitializeAsync(object? parameter = null)
        {
            // The status is read once, before the task helper runs, so the branch below uses the
            // value stored at the moment InitializeAsync was called.
            var gdprStatus = iAppPreferences.GDPRStatus;

            await iTaskHelperFactory
                .CreateToCheckInternetBeforeStart(iLogger)
                .WithErrorHandling(HandleError)
                .TryExecuteAsync(async () =>
                {
                    // Every status other than Approved, including unknown values, sends the
                    // user to the terms screen first.
                    if (gdprStatus != Application.Abstractions.Dtos.GDPRStatusType.Approved)
                    {
                        await NavigateToAsync<TermsConditionsViewModel>(null, false);
                    }
                    else
                    {
                        await NavigateToMainPageAsync(parameter, false);
                    }
                });
        }

        /// <summary>
        /// Handles start-up failures. A ViewModelNotFoundException is logged, and a blank page
        /// titled Error becomes the app's main page. The result is true only for that exception
        /// type and false for all others.
        /// </summary>
        private Task<bool> HandleError(Exception exception)
        {
            var result = false;

            if (exception is ViewModelNotFoundException viewModelNotFoundException)
            {
                iLogger.LogError(viewModelNotFoundException, viewModelNotFoundException.Message);

                Xamarin.Forms.Application.Current.MainPage = new BaseContentPage
                {
                    Title = "Error",
                };

                result = true;
            }

            return Task.FromResult(result);
        }

        public async Task RemoveModalStackAsync()
        {
            var navigation = Xamarin.Forms.Application.Current.GetNavigationView().Navigation;

            // With an empty modal stack nothing happens. Otherwise each loop pass removes the
            // entry just below the top, so the topmost modal stays in place and is the only page
            // popped by PopModalAsync.
            if (navigation.ModalStack.Count > 0)
            {
                while (navigation.ModalStack.Count > 1)
                {
                    navigation.RemovePage(navigation.ModalStack[navigation.ModalStack.Count - 2]);
                }
                await navigation.PopModalAsync();
            }
        }

        public async Task NavigateToAsync<TViewModel>(object? parameter = null, bool allowAds = true) where TViewModel : ViewModelBase
        {
            await InternalNavigateToAsync<TViewModel>(parameter);
        }

        public async Task GoBackAsync(object? parameter = null)
        {
            await InternalGoBackAsync(iRouterService.GoBackAsync, parameter);
        }

        public async Task GoBackToRootAsync(object? parameter = null)
        {
            await InternalGoBackAsync(iRouterService.GoBackToRootAsync, parameter);
        }

        public async Task NavigateToMainPageAsync(object? parameter = null, bool allowAds = true)
        {
            await NavigateToAsync<MainMasterDetailViewModel>(parameter, allowAds);
        }

        /// <summary>
        /// The page is created inside the task helper, so both the factory call and the router call
        /// run under the helper's internet check and error handling. The parameter is passed to the
        /// router unchanged.
        /// </summary>
        private async Task InternalNavigateToAsync<TViewModel>(object? parameter = null) where TViewModel : ViewModelBase
        {
            await iTaskHelperFactory
                .CreateToCheckInternetBeforeStart(iLogger)
                .WithErrorHandling(HandleErrorsAsync)
                .TryExecuteAsync(async () =>
                {
                    var page = iFactoryPage.CreatePage<TViewModel>();
                    iLogger.LogDebug($"Navigating to {typeof(TViewModel)}.");
                    await iRouterService.NavigateAsync(page, parameter);
                });
        }

        /// <summary>
        /// Only a ViewNotFoundException is logged and reported as true. Every other exception type
        /// yields false.
        /// </summary>
        private Task<bool> HandleErrorsAsync(Exception exception)
        {
            var result = false;

            if (exception is ViewNotFoundException viewNotFoundException)
            {
                result = true;
                iLogger.LogError(viewNotFoundException, viewNotFoundException.Message);
            }

            return Task.FromResult(result);
        }

        /// <summary>
        /// Shared by GoBackAsync and GoBackToRootAsync, which pass the router method to call. That
        /// method receives the current page as its starting point. A ViewNotFoundException is
        /// logged and swallowed, so the caller's await completes normally, while any other
        /// exception propagates to the caller.
        /// </summary>
        private async Task InternalGoBackAsync(Func<Xamarin.Forms.Page, object?, Task> goBack, object? parameter = null)
        {
            try
            {
                var currentPage = Xamarin.Forms.Application.Current.GetCurrentPage();

                await goBack(currentPage, parameter);
            }
            catch (ViewNotFoundException exception)
            {
                iLogger.LogError(exception, exception.Message);
            }
        }
    }
}
