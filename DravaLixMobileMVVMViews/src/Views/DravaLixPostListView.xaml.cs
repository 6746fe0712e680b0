/*
 * Post list page whose layout comes from compiled XAML; each time the page appears, it tells its
 * bound view model to load data using the call with no argument.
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
    public partial class DravaLixPostListView : PostListView
    {
        #region Public Constructors

        public DravaLixPostListView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This runs after the base handler, so that logic finishes first; the view model must
            // derive from ViewModelBase or the cast throws.
            await ((ViewModelBase)BindingContext).InitializeDataAsync();
        }

        #endregion Protected Methods
    }
}
