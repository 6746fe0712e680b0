/*
 * A search view that reuses PostSearchView, with its layout compiled from the paired XAML.
 */
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnalysisSearchView : PostSearchView
    {
        public AnalysisSearchView()
        {
            // Builds the elements declared in the XAML, so named controls exist only after this
            // call.
            InitializeComponent();
        }
    }
}
