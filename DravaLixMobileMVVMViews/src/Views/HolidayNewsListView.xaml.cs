/*
 * Holiday news list page whose controls come from compiled XAML; showing it starts the bound view
 * model's data initialization every time, not only the first time.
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
    public partial class HolidayNewsListView : PostListView
    {
        #region Public Constructors

        public HolidayNewsListView()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override async void OnAppearing()
        {
            // The base appearing logic runs before the data load begins.
            base.OnAppearing();
            await ((ViewModelBase)BindingContext).InitializeDataAsync();
        }

        #endregion Protected Methods
    }
}
