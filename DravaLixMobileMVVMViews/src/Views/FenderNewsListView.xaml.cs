/*
 * Fender news list page that loads its layout from compiled XAML and, whenever it is shown, starts
 * data loading on the ViewModelBase bound to it.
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
    public partial class FenderNewsListView : PostListView
    {
        #region Public Constructors

        public FenderNewsListView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Because the method is async void, whoever raises the appearing event does not wait
            // for this load to finish.
            await ((ViewModelBase)BindingContext).InitializeDataAsync();
        }

        #endregion Protected Methods
    }
}
