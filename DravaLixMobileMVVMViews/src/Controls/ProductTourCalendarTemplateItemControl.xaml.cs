/*
 * Code-behind for a compiled-XAML control that adds only markup loading to
 * ProductTourItemControlBase.
 */
namespace DravaLix.Mobile.MVVM.Views.Controls
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductTourCalendarTemplateItemControl : ProductTourItemControlBase
    {
        public ProductTourCalendarTemplateItemControl()
        {
            // Named XAML elements stay null until this call builds the element tree.
            InitializeComponent();
        }
    }
}
