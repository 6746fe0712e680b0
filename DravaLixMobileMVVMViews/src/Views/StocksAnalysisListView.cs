/*
 * Stock analysis list page that asks its bound view model to load data each time the page appears.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class StocksAnalysisListView : PostListView
    {
        public StocksAnalysisListView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // BindingContext must already be set to a ViewModelBase before the page appears, since
            // the cast runs on every appearance.
            await ((ViewModelBase)BindingContext).InitializeDataAsync(null);
        }
    }
}
