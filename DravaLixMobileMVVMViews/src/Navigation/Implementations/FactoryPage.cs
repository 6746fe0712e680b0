/*
 * Builds Xamarin.Forms pages for view-model types. The injected page builder supplies each page
 * instance and any tab view-model types. The private CreatePage fills tabbed pages recursively,
 * binds a badge when the view model implements IHasBadge, and sets a view model from the
 * view-model factory as the BindingContext. The public methods all funnel into it, and can wrap
 * the result in a NavigationView or add caller-supplied tab pages to a TabbedView. A missing page
 * or view model surfaces as an exception rather than a null result.
 */
using DravaLix.Framework.Abstractions.Exceptions;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.ViewModels.Base.Contracts;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class FactoryPage : IFactoryPage
    {
        private readonly ILogger<FactoryPage> iLogger;
        private readonly IViewModelFactory iViewModelFactory;
        private readonly IFactoryPageBuilder iFactoryPageBuilder;

        /// <summary>
        /// Each dependency is required, so a null argument throws ArgumentNullException here
        /// instead of failing at the first page request.
        /// </summary>
        public FactoryPage
        (
            ILogger<FactoryPage> iLogger,
            IFactoryPageBuilder iFactoryPageBuilder,
            IViewModelFactory iViewModelFactory
        )
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iViewModelFactory = iViewModelFactory ?? throw new ArgumentNullException(nameof(iViewModelFactory));
            this.iFactoryPageBuilder = iFactoryPageBuilder ?? throw new ArgumentNullException(nameof(iFactoryPageBuilder));
        }

        public Page CreatePage<TViewModel>() where TViewModel : ViewModelBase
        {
            Type viewModelType = typeof(TViewModel);
            return CreatePage(viewModelType);
        }

        public Page CreatePageWithNavigationBar<TViewModel>() where TViewModel : ViewModelBase
        {
            Page page = CreatePage<TViewModel>();
            // The wrapper copies the inner page's BindingContext so bindings on the NavigationView
            // resolve against the same view model as the wrapped page.
            return new NavigationView(page)
            {
                BindingContext = page.BindingContext
            };
        }

        public Page CreatePageWithNavigationBar(Page page)
        {
            return new NavigationView(page)
            {
                BindingContext = page.BindingContext
            };
        }

        public Page CreatePageWithTabs<TViewModel>(IEnumerable<Page> tabs) where TViewModel : TabbedViewModelBase
        {
            // This view model is requested separately from the factory call inside CreatePage.
            // Each tab's LazyViewModelBase is registered in this instance's TabModels.
            TViewModel viewModel = iViewModelFactory.Get<TViewModel>();
            // Returns null rather than throwing when the page built for TViewModel is not a
            // TabbedView.
            if (!(CreatePage<TViewModel>() is TabbedView tabbedView))
                return null;
            foreach (Page tabPage in tabs)
            {
                tabbedView.Children.Add(tabPage);
                // Tabs whose BindingContext is not a LazyViewModelBase are still added as children
                // but are not registered as tab models.
                if (viewModel is TabbedViewModelBase tabbedViewModel
                    && tabPage.BindingContext is LazyViewModelBase tabbedItemViewModel)
                {
                    tabbedViewModel.TabModels.Add(tabbedItemViewModel);
                }
            }

            return tabbedView;
        }

        private Page CreatePage(Type viewModelType)
        {
            Page page = GetPageTypeForViewModel(viewModelType);
            if (page == null)
            {
                throw new ViewNotFoundException($"Could not locate view type for {viewModelType}.");
            }

            // The check is made on the view-model type, not an instance. The binding path Count
            // resolves once BindingContext is set further down.
            if (typeof(IHasBadge).IsAssignableFrom(viewModelType))
            {
                page.SetBinding(Badge.BadgeTextProperty, nameof(IHasBadge.Count));
            }

            if (page is TabbedPage tabbedPage)
            {
                // Each returned type is built through this same method, so a tab can itself be a
                // tabbed page with tabs of its own, and every tab gets its own view model.
                IList<Type> tabPagesToPush = GetTabTypesForViewModel(viewModelType);
                if (tabPagesToPush is not null)
                {
                    foreach (Type tabPageToPush in tabPagesToPush)
                    {
                        Page tabChild = CreatePage(tabPageToPush);
                        tabbedPage.Children.Add(tabChild);
                    }
                }

            }

            iLogger.LogDebug("Created view {0}.", page.GetType().Name);

            // BindingContext is assigned only after all tab children exist. A null view model
            // throws ViewModelNotFoundException, and the page built so far is discarded.
            object viewModel = iViewModelFactory.Get(viewModelType);
            page.BindingContext = viewModel ?? throw new ViewModelNotFoundException($"Could not find an instance of {viewModelType.Name}.");

            iLogger.LogDebug("Set BindingContext for {0}.", page.GetType().Name);

            return page;
        }

        private Page GetPageTypeForViewModel(Type viewModelType)
        {
            return iFactoryPageBuilder.Create(viewModelType);
        }

        private IList<Type> GetTabTypesForViewModel(Type viewModelType)
        {
            return iFactoryPageBuilder.CreateTabs(viewModelType);
        }
    }
}
