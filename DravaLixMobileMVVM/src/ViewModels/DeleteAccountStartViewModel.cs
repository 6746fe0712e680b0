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
    /// view model for delete account start
    /// </summary>
    public class DeleteAccountStartViewModel : ViewModelBase
    {
        #region Private Attributes

        private readonly INavigationService iNavigationService;

        #endregion

        #region Public Property

        /// <summary>
        /// command for go back
        /// </summary>
        public ICommand GoBackCommand { get; private set; }
        /// <summary>
        /// command for go to confirm delete
        /// </summary>
        public ICommand GoToConfirmDeleteCommand { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// view model initializer
        /// </summary>
        /// <param name="iLogger"></param>
        /// <param name="taskHelperFactory"></param>
        /// <param name="iNavigationService"></param>
        public DeleteAccountStartViewModel(ILogger<ViewModelBase> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService) : base(iLogger, taskHelperFactory)
        {
            // The commands are created before iNavigationService is assigned, but this works
            // because the lambdas only read the field when a command runs.
            InitializeCommands();
            this.iNavigationService = iNavigationService;
        }
        #endregion

        #region PrivateMethods
        /// <summary>
        /// initialize commands
        /// </summary>
        private void InitializeCommands()
        {
            GoBackCommand = new DelegateCommand(async () => 
            { 
                await iNavigationService.GoBackAsync(); 
            });
            GoToConfirmDeleteCommand = new DelegateCommand(async () => 
            { 
                // Confirming goes to the screen that performs the deletion, through the login flow
                // it inherits.
                await iNavigationService.NavigateToAsync<DeleteAccountConfirmViewModel>(null, true); 
            });
        }
        /// <summary>
        /// initializer data
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // This screen needs no data and always reports success.
            return Task.FromResult(true);
        }

        #endregion

    }
}
