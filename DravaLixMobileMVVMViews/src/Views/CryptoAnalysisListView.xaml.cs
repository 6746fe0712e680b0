/*
 * Post list page that asks its bound view model to load data whenever the page appears.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class CryptoAnalysisListView : Base.PostListView
    {
        public CryptoAnalysisListView()
        {
            InitializeComponent();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Runs after the base handler and passes a null argument to the view model's
            // initialization.
            await (BindingContext as ViewModelBase).InitializeDataAsync(null);
        }
    }
}
