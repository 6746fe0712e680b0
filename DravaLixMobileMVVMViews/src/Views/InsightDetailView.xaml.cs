/*
 * Code-behind for a detail page shown modally, where the hardware back press closes it with a
 * modal pop and the navigation bar's back button stays hidden.
 */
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
            // Returning true marks the press as handled, so the default back navigation does not
            // also run.
            return true;
        }

        /// <summary>
        /// Hides the navigation back button when the binding context changes.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            this.SetValue(NavigationPage.HasBackButtonProperty, false);
        }
        #endregion
    }
}
