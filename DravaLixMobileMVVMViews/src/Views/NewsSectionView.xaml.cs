/*
 * Tabbed news section that loads data into the view model of the shown tab page. On appearing, it
 * queues InitializeDataAsync(null) on the main thread without awaiting it; on tab switches, it
 * calls it directly, but only when the shared MainTabViewModel has a current view model.
 */
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.ViewModels;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsSectionView : TabbedView
    {
        private readonly IMainThread iMainThread;

        /// <summary>
        /// Resolves the main-thread service from the locator, then builds the XAML tree after the
        /// chained constructor has stored it.
        /// </summary>
        public NewsSectionView() :
            this(ServiceLocator.Resolve<IMainThread>())
        {
            InitializeComponent();
        }             

        public NewsSectionView(
            IMainThread iMainThread)
        {
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            iMainThread.InvokeOnMainThreadAsync(async () =>
            {
                await ((ViewModelBase)CurrentPage.BindingContext).InitializeDataAsync(null);
            });
        }

        protected override async void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();

            var mainTabViewModel = ServiceLocator.Resolve<MainTabViewModel>();
            // The cast runs before the check below, so a binding context that is not a
            // ViewModelBase throws even when loading would be skipped.
            var viewModelBase = (ViewModelBase)CurrentPage.BindingContext;
            if (mainTabViewModel.CurrentViewModel is not null)
            {
                await viewModelBase.InitializeDataAsync(null);
            }
        }
    }
}
