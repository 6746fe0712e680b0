using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// The tabbed page of the main screen, its tabs at the bottom.
    /// </summary>
    public class BottomNavTabPage : TabbedPage
    {
    }
}
