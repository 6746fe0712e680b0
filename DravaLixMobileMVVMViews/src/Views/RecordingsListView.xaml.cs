/*
 * Code-behind for a compiled XAML page that asks its view model to load data, with a null
 * argument, each time the page appears.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingsListView
    {
        public RecordingsListView()
        {
            InitializeComponent();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // BindingContext must already be a ViewModelBase, or this cast throws; the load runs
            // again on every appearance.
            await ((ViewModelBase)BindingContext).InitializeDataAsync(null);
        }
    }
}
