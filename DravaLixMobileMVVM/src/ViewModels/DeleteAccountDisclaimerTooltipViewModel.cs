using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// view modle for delete account disclaimer tooltip
    /// </summary>
    public class DeleteAccountDisclaimerTooltipViewModel: ViewModelBase
    {

        #region Private Attributes

        private readonly INavigationService iNavigationService;

        #endregion

        #region Public Properties

        /// <summary>
        /// command for close this view
        /// </summary>
        public ICommand CloseCommand { get; private set; }
        /// <summary>
        /// command for create a new account
        /// </summary>
        public ICommand CreateNewAccountCommand { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// view model constructor
        /// </summary>
        /// <param name="iLogger"></param>
        /// <param name="taskHelperFactory"></param>
        /// <param name="iNavigationService"></param>
        public DeleteAccountDisclaimerTooltipViewModel(ILogger<ViewModelBase> iLogger,
            ITaskHelperFactory taskHelperFactory, 
            INavigationService iNavigationService) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            InitializeCommands();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// initialize data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // The tooltip needs no data and always reports success.
            return Task.FromResult(true);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// initialize commands
        /// </summary>
        private void InitializeCommands()
        {
            // Closing only pops the tooltip, which returns to the screen underneath it.
            CloseCommand = new DelegateCommand(async () =>
            {
                await iNavigationService.GoBackAsync();
            });

            CreateNewAccountCommand = new DelegateCommand(async () =>
            {
                // Creating a new account opens the login screen on top of the tooltip.
                await iNavigationService.NavigateToAsync<LoginViewModel>(null, true);
            });
        }

        #endregion
    }
}
