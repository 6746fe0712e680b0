/*
 * Serves as the base for filter screens that hand the user's choice back to the page that opened
 * them. Confirm returns the Ids of selected items through GoBackAsync, and close returns null.
 * Subclasses must provide ClearAllTappedCommand and may override ItemTappedCommand and
 * OnConfirmTappedAsync.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base.Contracts;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Collections.Generic;
using System;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    public abstract class FilterViewModelBase : ViewModelBase
    {
        protected readonly INavigationService iNavigationService;

        private DelegateCommand<IEnumerable<ISelectableItem>> confirmTappedCommand;
        private DelegateCommand closeTappedCommand;

        public abstract ICommand ClearAllTappedCommand { get; }

        /// <summary>
        /// Has no setter, so it is null unless a subclass overrides it.
        /// </summary>
        public virtual ICommand ItemTappedCommand { get; }

        /// <summary>
        /// Virtual so a subclass can expose a different confirm command; the default runs
        /// OnConfirmTappedAsync, which may itself be overridden.
        /// </summary>
        public virtual ICommand ConfirmTappedCommand => confirmTappedCommand;

        public ICommand CloseTappedCommand => closeTappedCommand;

        protected FilterViewModelBase(
            INavigationService iNavigationService, 
            ILogger<FilterViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));

            InitializeCommands();
        }

        private void InitializeCommands()
        {
            confirmTappedCommand = new DelegateCommand<IEnumerable<ISelectableItem>>(async (items) => await OnConfirmTappedAsync(items));
            closeTappedCommand = new DelegateCommand(async () => await OnCloseTapped());
        }

        protected virtual async Task OnConfirmTappedAsync(IEnumerable<ISelectableItem> items)
        {
            // Null items yield a null result, the same value close sends back; a list with nothing
            // selected yields an empty list.
            var result = items?.Where(x => x.IsSelected).Select(x => x.Id).ToList();

            await iNavigationService.GoBackAsync(result);
        }

        private async Task OnCloseTapped()
        {
            await iNavigationService.GoBackAsync(null);
        }
    }
}
