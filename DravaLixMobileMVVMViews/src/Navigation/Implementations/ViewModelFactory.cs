/*
 * Resolves view models from the ServiceLocator, either by a runtime Type with the result returned
 * as object, or by a generic type restricted to ViewModelBase subclasses.
 */
using System;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class ViewModelFactory : IViewModelFactory
    {
        public object Get(Type viewModelType)
        {
            return ServiceLocator.Resolve(viewModelType);
        }

        public TViewModel Get<TViewModel>() where TViewModel: ViewModelBase
        {
            return ServiceLocator.Resolve<TViewModel>();
        }
    }
}
