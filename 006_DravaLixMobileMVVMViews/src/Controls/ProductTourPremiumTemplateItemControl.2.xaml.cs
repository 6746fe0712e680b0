using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductTourPremiumTemplateItemControl : ProductTourItemControlBase
    {
        #region Constructors

        /// <summary>
        /// Visible members and commands come from ProductTourItemControlBase; the XAML binds to
        /// them through the ProductTourPremiumItem reference.
        /// </summary>
        public ProductTourPremiumTemplateItemControl()
        {
            // Builds the compiled XAML tree, so the bindings to CloseCommand and SubscribeCommand
            // are live only after this call.
            InitializeComponent();
        }

        #endregion
    }
}
