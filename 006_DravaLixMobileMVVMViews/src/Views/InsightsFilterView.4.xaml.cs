using DravaLix.Mobile.MVVM.ViewModels.Insights.GroupFilters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightsFilterView : Base.BaseContentPage
    {
        /// <summary>
        /// Parameterless constructor so Xamarin.Forms XAML and navigation can create the page.
        /// </summary>
        public InsightsFilterView()
        {
#line 1 "InsightsFilterView.xaml"
// Builds the page from its compiled XAML; named elements are null until this runs.
this.InitializeComponent();
#line default
#line hidden

        }
    }
}
