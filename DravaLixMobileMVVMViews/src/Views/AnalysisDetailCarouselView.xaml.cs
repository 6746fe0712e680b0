/*
 * Code-behind for a view deriving from PostDetailCarouselView that adds nothing beyond loading its
 * paired XAML layout.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using Naxam.Controls.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class AnalysisDetailCarouselView : PostDetailCarouselView
    {
        public AnalysisDetailCarouselView()
        {
            // Builds the elements declared in XAML; named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
