/*
 * RefreshView subclass that adds no members of its own.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class FXRefreshView : RefreshView
    {
    }
}
