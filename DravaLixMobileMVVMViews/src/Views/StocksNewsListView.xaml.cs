/*
 * XAML-compiled page deriving from PostListView that asks its view model to load data each time
 * the page appears.
 */
using System;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StocksNewsListView : PostListView
    {
        public StocksNewsListView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // BindingContext must be a ViewModelBase or the cast throws, and the load runs again
            // on every appearance.
            await ((ViewModelBase)BindingContext).InitializeDataAsync(null);
        }
    }
}
