/*
 * Economic news list page: XAML supplies the layout, and on each appearance the view model in
 * BindingContext is asked to initialize its data.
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
    public partial class EconomicNewsListView : PostListView
    {
        #region Public Constructors

        public EconomicNewsListView()
        {
            // Builds the controls declared in the compiled XAML; named elements cannot be used
            // before this call.
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ((ViewModelBase)BindingContext).InitializeDataAsync();
        }

        #endregion Protected Methods
    }
}
