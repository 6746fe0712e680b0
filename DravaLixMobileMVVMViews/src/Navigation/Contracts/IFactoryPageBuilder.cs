/*
 * Builds a page from a view-model type and lists its tab types.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Contracts
{
    public interface IFactoryPageBuilder
    {
        Page Create(Type viewModel);

        List<Type> CreateTabs(Type viewModel);
    }
}
