/*
 * Resolves view models either by runtime type, returned as object, or by generic type.
 */
using System;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Contracts
{
    public interface IViewModelFactory
    {
        object Get(Type viewModelType);

        TViewModel Get<TViewModel>() where TViewModel : ViewModelBase;
    }
}
