/*
 * Code-behind page that only loads its layout from compiled XAML.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductTourView : BaseContentPage
    {
        public ProductTourView()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
