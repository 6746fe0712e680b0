using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class ProductTourPremiumTemplateItemControl : ProductTourItemControlBase
    {
        public ICommand SubscribeCommand { get; set; }
        public bool IsSubscribeVisible { get; set; }

        /// <summary>
        /// Defaults to null; the two-way mode lets a value set on the control flow back to its
        /// binding source.
        /// </summary>
        public static readonly BindableProperty SubscribeCommandProperty =
            BindableProperty.Create(nameof(SubscribeCommand), typeof(ICommand), typeof(ProductTourPremiumTemplateItemControl), null, BindingMode.TwoWay);
        /// <summary>
        /// Defaults to true, so the subscribe option shows unless a page sets this to false.
        /// </summary>
        public static readonly BindableProperty IsSubscribeVisibleProperty =
            BindableProperty.Create(nameof(IsSubscribeVisible), typeof(bool), typeof(ProductTourPremiumTemplateItemControl), true, BindingMode.TwoWay);

        public ProductTourPremiumTemplateItemControl()
        {
            // Builds the layout declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
