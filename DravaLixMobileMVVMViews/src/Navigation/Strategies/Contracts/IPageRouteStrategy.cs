/*
 * A routing strategy: IsMatch reports whether it handles a page, and the other methods navigate
 * forward, back, or back to the root.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts
{
    public interface IPageRouteStrategy
    {
        bool IsMatch(Page page);

        Task NavigateAsync(Page page, object parameter = null);

        Task GoBackAsync(Page page, object parameter = null);
        
        Task GoBackToRootAsync(Page rootPage, object parameter);
    }
}
