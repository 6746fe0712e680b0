/*
 * Research news list page: XAML builds the controls, and each appearance awaits
 * InitializeDataAsync on the bound ViewModelBase.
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
    public partial class ResearchNewsListView : PostListView
    {
        #region Public Constructors

        public ResearchNewsListView()
        {
            // This must run first in the constructor, since it creates the controls the XAML
            // declares.
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The cast only works if the binding context is set before the page appears.
            await ((ViewModelBase)BindingContext).InitializeDataAsync();
        }

        #endregion Protected Methods
    }
}
