using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightDetailView : Base.BaseContentPage
    {
        public InsightDetailView()
        {
            InitializeComponent();
        }

        #region Override
        protected override bool OnBackButtonPressed()
        {
            Navigation.PopModalAsync();
            // Returning true suppresses the default back handling, so only the modal pop above
            // runs.
            return true;
        }
        #endregion
    }
}
