/*
 * Lets a tab page ask whether it is the one on screen in the main tab. IsCurrentTab resolves
 * MainTabViewModel from ServiceLocator and answers true when its current view model has this
 * page's runtime type, or when that view model is tabbed and lists this exact instance in
 * TabModels. A missing main tab or current view model gives false.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    public abstract class LazyViewModelBase : ViewModelBase
    {
        protected LazyViewModelBase(
            ILogger<LazyViewModelBase> iLogger, 
            ITaskHelperFactory taskHelperFactory) : base(iLogger, taskHelperFactory)
        {
        }

        protected bool IsCurrentTab()
        {
            var mainTabViewModel = ServiceLocator.Resolve<MainTabViewModel>();

            return mainTabViewModel?.CurrentViewModel?.GetType() == this.GetType() 
                ? true 
                : mainTabViewModel?.CurrentViewModel is TabbedViewModelBase tabbedViewModelBase 
                    && tabbedViewModelBase.TabModels.Contains(this);
        }
    }
}
