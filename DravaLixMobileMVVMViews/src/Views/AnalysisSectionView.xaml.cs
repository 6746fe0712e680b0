/*
 * A tabbed view that asks the selected tab's view model to load its data: once when the view
 * appears, and on each tab change while the main tab view model's current view model is a
 * CryptoAnalysisListViewModel.
 */
using System;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalysisSectionView : TabbedView
    {
        private readonly IMainThread iMainThread;

        /// <summary>
        /// Takes the main-thread dispatcher from the service locator for callers that pass none.
        /// </summary>
        public AnalysisSectionView() : this(ServiceLocator.Resolve<IMainThread>())
        {
        }

        public AnalysisSectionView(IMainThread iMainThread)
        {
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The dispatch is not awaited, so OnAppearing returns before loading finishes.
            iMainThread.InvokeOnMainThreadAsync(async () =>
            {
                await ((ViewModelBase)CurrentPage.BindingContext).InitializeDataAsync(null);
            });
        }

        protected async override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();

            var mainTabViewModel = ServiceLocator.Resolve<MainTabViewModel>();
            // The cast runs before the check below, so a non-ViewModelBase binding context throws
            // even when nothing is loaded.
            var viewModel = ((ViewModelBase)CurrentPage.BindingContext);

            // For any other current view model, switching tabs loads nothing.
            if (mainTabViewModel.CurrentViewModel != null &&
                mainTabViewModel.CurrentViewModel.GetType() == typeof(CryptoAnalysisListViewModel))
            {
                await viewModel.InitializeDataAsync(null);
                return;
            }
        }
    }
}
