/*
 * Supplies the pages that make up the main tabbed page.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Contracts
{
    public interface IMainTabPageBuilder
    {
        IEnumerable<Page> GetPagesToMainTab();
    }
}
