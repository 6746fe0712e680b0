/*
 * Bottom-navigation tab page that, when the selected tab changes, gives the new tab's view model
 * to this page's MainTabViewModel and starts loading that view model's data. The work is queued
 * onto the main thread through IMainThread, and any exception is logged, not rethrown.
 */
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabView : BottomNavTabPage
    {
        private readonly IMainThread iMainThread;
        private readonly ILogger<MainTabView> iLogger;

        /// <summary>
        /// Dependencies come from ServiceLocator here, and only this constructor runs
        /// InitializeComponent.
        /// </summary>
        public MainTabView() :
            this(ServiceLocator.Resolve<IMainThread>(),
                 ServiceLocator.Resolve<ILogger<MainTabView>>())
        {
            InitializeComponent();
        }

        public MainTabView(IMainThread iMainThread,
                           ILogger<MainTabView> iLogger)
        {
            // Null dependencies are rejected up front, so later calls need no null checks.
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();

            iMainThread.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    if (this.CurrentPage == null)
                    {
                        return;
                    }

                    // A null BindingContext fails at the await below, and a non-ViewModelBase one
                    // throws here; both reach the catch.
                    ViewModelBase viewModel = (ViewModelBase)this.CurrentPage.BindingContext;

                    if (this.BindingContext is MainTabViewModel mainViewModel)
                    {
                        mainViewModel.CurrentViewModel = viewModel;
                    }

                    await viewModel.InitializeDataAsync();
                }
                catch (Exception exception)
                {
                    iLogger.LogError(exception, "There was an error with method OnCurrentPageChanged");
                }
            });
        }
    }
}
