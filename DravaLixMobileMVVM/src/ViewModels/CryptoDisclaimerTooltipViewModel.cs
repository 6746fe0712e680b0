/*
 * Backs a one-time disclaimer overlay for the crypto news screens. It needs no data. Its only
 * action, CloseCommand, records in app preferences that the disclaimer has been seen and then pops
 * the navigation stack. CryptoNewsListViewModel pushes this view on appearing while the current
 * language is unsupported and that preference is still false, so closing here is what stops it
 * from appearing again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// view model for crypto disclaimer tooltip
    /// </summary>
    public class CryptoDisclaimerTooltipViewModel : ViewModelBase
    {

        #region Private Attributes

        private readonly INavigationService iNavigationService;
        private readonly IAppPreferences iAppPreferences;

        #endregion

        #region Public Properties

        /// <summary>
        /// command for close this view
        /// </summary>
        public ICommand CloseCommand { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// view model constructor
        /// </summary>
        /// <param name="iNavigationService"></param>
        /// <param name="iAppPreferences"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public CryptoDisclaimerTooltipViewModel(ILogger<ViewModelBase> iLogger,
           ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IAppPreferences iAppPreferences) : base(iLogger, taskHelperFactory)
        {
            // Both dependencies are null-checked here because the close command uses them long
            // after construction, when a null would only fail on tap.
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            CloseCommand = new DelegateCommand(async () =>
            {
                await GoBackAsync();
            });
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// initialize crypto screen data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // There is nothing to load, so initialization always completes with true.
            return Task.FromResult(true);
        }

        /// <summary>
        /// go back
        /// </summary>
        /// <returns></returns>
        private async Task GoBackAsync()
        {
            // The flag is written before navigating back, so it is already true if the list's
            // OnAppearing runs again when this view is popped.
            iAppPreferences.CryptoDisclaimerShown = true;
            await iNavigationService.GoBackAsync();
        }

        #endregion

    }
}
