/*
 * Product tour item control whose content is defined entirely in XAML.
 */
namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class ProductTourNewsAnalysisTemplateItemControl : ProductTourItemControlBase
    {
        public ProductTourNewsAnalysisTemplateItemControl()
        {
            // Builds the elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}
