/*
 * Navigates forward to a page, back one step or back to the root, optionally passing a parameter.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Contracts
{
    public interface IRouterService
    {
        Task NavigateAsync(Page page, object parameter = null);

        Task GoBackAsync(Page currentPage, object parameter = null);

        Task GoBackToRootAsync(Page currentPage, object parameter = null);
    }
}
