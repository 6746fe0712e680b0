/*
 * Backs a disclaimer tooltip for the stocks screens. It loads no data, and its close command
 * records in app preferences that the disclaimer was shown before navigating back.
 * StocksNewsListViewModel checks the same StocksDisclaimerShown flag in OnAppearing, so while that
 * flag stays true the tooltip is not opened again.
 */
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class StocksDisclaimerTooltipViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IAppPreferences iAppPreferences;

        public ICommand CloseCommand { get; }

        public StocksDisclaimerTooltipViewModel(
            ILogger<ViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IAppPreferences iAppPreferences
        ) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));

            CloseCommand = new DelegateCommand(async () => await GoBackAsync());
        }

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            return Task.FromResult(true);
        }

        private async Task GoBackAsync()
        {
            // The flag is set before navigating back, so it is stored even if the back navigation
            // fails.
            iAppPreferences.StocksDisclaimerShown = true;
            await iNavigationService.GoBackAsync(null);
        }
    }
}
