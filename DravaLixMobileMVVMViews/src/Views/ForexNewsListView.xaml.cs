/*
 * Forex news list page; the compiled XAML builds its UI, and each appearance makes the bound view
 * model initialize its data again.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForexNewsListView : PostListView
    {
        #region Public Constructors

        public ForexNewsListView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // A null BindingContext gives a NullReferenceException here, and an object that is not
            // a ViewModelBase gives an InvalidCastException.
            await ((ViewModelBase)BindingContext).InitializeDataAsync();
        }

        #endregion Protected Methods
    }
}
