/*
 * Code-behind for a StackLayout control whose child views come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class OnBoardingPresentationItemControl : StackLayout
    {
        public OnBoardingPresentationItemControl()
        {
            // Loads the XAML-declared children; without this call the layout has none.
            InitializeComponent();
        }
    }
}
