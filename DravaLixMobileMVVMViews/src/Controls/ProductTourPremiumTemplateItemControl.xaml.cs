/*
 * Gives a product tour item two bindable properties, a subscribe command and a visibility flag,
 * that its compiled XAML layout or a parent page can bind to.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductTourPremiumTemplateItemControl : ProductTourItemControlBase
    {
        /// <summary>
        /// Defaults to null and binds two-way, so a command from the bound source flows in, and a
        /// value set here is pushed back to that source.
        /// </summary>
        public static readonly BindableProperty SubscribeCommandProperty =
            BindableProperty.Create(nameof(SubscribeCommand), typeof(ICommand), typeof(ProductTourPremiumTemplateItemControl), null, BindingMode.TwoWay);
        /// <summary>
        /// Defaults to true, so the flag reads true unless a binding or caller sets it false.
        /// </summary>
        public static readonly BindableProperty IsSubscribeVisibleProperty =
            BindableProperty.Create(nameof(IsSubscribeVisible), typeof(bool), typeof(ProductTourPremiumTemplateItemControl), true, BindingMode.TwoWay);

        public ProductTourPremiumTemplateItemControl()
        {
            InitializeComponent();
        }

        public ICommand SubscribeCommand
        {
            set { SetValue(SubscribeCommandProperty, value); }
            get { return (ICommand)GetValue(SubscribeCommandProperty); }
        }

        public bool IsSubscribeVisible
        {
            set { SetValue(IsSubscribeVisibleProperty, value); }
            get { return (bool)GetValue(IsSubscribeVisibleProperty); }
        }
    }
}
