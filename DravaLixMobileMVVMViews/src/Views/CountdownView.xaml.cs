/*
 * Popup page that passes its appearing and disappearing events on to its binding context, if that
 * context is a ViewModelBase, so the view model can react when shown or hidden.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountdownView : BasePopupPage
    {
        public CountdownView()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A null binding context or one of another type is skipped.
            if (BindingContext is ViewModelBase viewModel)
            {
                viewModel.OnAppearing();
            }
        }

        protected override void OnDisappearing()
        {
            // The base handling runs before the view model is notified.
            base.OnDisappearing();
            (BindingContext as ViewModelBase)?.OnDisappearing();
        }
    }
}
