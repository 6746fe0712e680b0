/*
 * Scrolls the rates list back to its first item when the tab is reselected, and asks the bound
 * view model to load data each time the page appears.
 */
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using System.Linq;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class RatesListView : BaseContentPage
    {
        public RatesListView()
        {
            InitializeComponent();
            TabReselectedCommand = new DelegateCommand    (OnTabReselected);
        }

        private void OnTabReselected()
        {
            // If the items source is not a sequence of objects or is empty, this yields null and
            // the list stays where it is.
            var first = (RatesCollection.ItemsSource as System.Collections.Generic.IEnumerable<object>)?.FirstOrDefault();
            if (first != null)
                RatesCollection.ScrollTo(first, ScrollToPosition.MakeVisible, animate: false);
        }


        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Requires the binding context to be a ViewModelBase, since the cast is direct.
            await ((ViewModelBase)BindingContext).InitializeDataAsync(null);
        }
    }
}
