/*
 * Navigation page whose constructors only load its XAML, the second also placing the given page at
 * the root of the stack.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Base
{
    public partial class NavigationView : NavigationPage
    {
        public NavigationView()
        {
            InitializeComponent();
        }

        public NavigationView(Page root) : base(root)
        {
            InitializeComponent();
        }
    }
}
