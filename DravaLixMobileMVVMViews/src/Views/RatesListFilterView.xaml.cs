/*
 * A Xamarin.Forms page that, when the hardware back button is pressed, closes itself by popping
 * the modal navigation stack.
 */
using Xamarin.Forms;
using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class RatesListFilterView : BaseContentPage
    {
        #region Constructors

        public RatesListFilterView()
        {
            // Builds the page from its XAML markup.
            InitializeComponent();
        }

        #endregion Constructors

        #region Overriden Methods
        protected override bool OnBackButtonPressed()
        {
            Navigation.PopModalAsync();
            // Returning true marks the back press as handled, so the default back navigation does
            // not also run.
            return true;
        }
        #endregion Overriden Methods
    }
}
