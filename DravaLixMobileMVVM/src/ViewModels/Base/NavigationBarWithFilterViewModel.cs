/*
 * Serves as the base for pages with a filter button in the navigation bar: OpenFiltersCommand
 * opens the TFilterViewModel page with FilterParameter as its navigation parameter. HasFilter is a
 * bindable flag, and UpdateHasFilter is an empty hook for subclasses to set it.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    public abstract class NavigationBarWithFilterViewModel<TFilterViewModel> : LazyViewModelBase where TFilterViewModel : ViewModelBase
    {

        private readonly DelegateCommand openFiltersCommand;
        protected readonly INavigationService iNavigationService;

        private bool hasFilter;
        public bool HasFilter
        {
            get => hasFilter;
            set => this.ChangePropertyValue(ref hasFilter, value);
        }

        public ICommand OpenFiltersCommand => openFiltersCommand;

        /// <summary>
        /// Whatever a subclass stores here when the button is tapped is what the filter screen
        /// receives, so it must be set before OpenFiltersCommand runs.
        /// </summary>
        protected internal object FilterParameter;

        protected NavigationBarWithFilterViewModel(
            INavigationService iNavigationService,
            ILogger<NavigationBarWithFilterViewModel<TFilterViewModel>> iLogger,
            ITaskHelperFactory taskHelperFactory) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService;
            openFiltersCommand = new DelegateCommand(async () => await OnFiltersTapped());
        }

        private async Task OnFiltersTapped()
        {
            // The filter screen opens without an ad.
            await iNavigationService.NavigateToAsync<TFilterViewModel>(FilterParameter, allowAds: false);
        }

        protected virtual void UpdateHasFilter()
        {
        }
    }
}
