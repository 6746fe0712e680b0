/*
 * Holds the view models of a tabbed page. On appearing it forwards OnAppearing only to the first
 * tab; the other tabs are not notified here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
  public abstract class TabbedViewModelBase : LazyViewModelBase
  {
    /// <summary>
    /// Starts empty and can be replaced. It must not be null when the page appears, since
    /// FirstOrDefault is called on it then.
    /// </summary>
    public IList<LazyViewModelBase> TabModels { get; set; }

    protected TabbedViewModelBase(ILogger<TabbedViewModelBase> iLogger, ITaskHelperFactory taskHelperFactory) 
      : base(iLogger, taskHelperFactory)
    {
      TabModels = new List<LazyViewModelBase>();
    }

    public override async Task OnAppearing()
    {
      await base.OnAppearing();

      var firstModel = TabModels.FirstOrDefault();
      if (firstModel != null)
        await firstModel.OnAppearing();
    }
  }
}
