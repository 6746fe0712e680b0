/*
 * Code-behind for a page that inherits PostListView's behavior and adds only its XAML layout.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
  public partial class ForexAnalysisListView : PostListView
  {
    public ForexAnalysisListView()
    {
      InitializeComponent();
    }
  }
}
