using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class ProductTourPremiumTemplateItemControl : ProductTourItemControlBase
    {
        public ProductTourPremiumTemplateItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings write SubscribeCommandProperty directly and skip this setter, so any logic
        /// added to these accessors won't run for bound values.
        /// </summary>
        public ICommand SubscribeCommand
        {
            set { SetValue(SubscribeCommandProperty, value); }
            get { return (ICommand)GetValue(SubscribeCommandProperty); }
        }

        /// <summary>
        /// Same rule applies here. The getter cast expects a bool to be stored.
        /// </summary>
        public bool IsSubscribeVisible
        {
            set { SetValue(IsSubscribeVisibleProperty, value); }
            get { return (bool)GetValue(IsSubscribeVisibleProperty); }
        }
    }
}
