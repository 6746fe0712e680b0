/*
 * Code-behind for an XAML-compiled control derived from ProductTourItemControlBase; it adds no
 * logic beyond loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Localization;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductTourRatesChartsTemplateItemControl : ProductTourItemControlBase
    {
        public ProductTourRatesChartsTemplateItemControl()
        {
            // Builds the elements declared in the paired XAML, so named elements stay null until
            // this call runs.
            InitializeComponent();
        }
    }
}
