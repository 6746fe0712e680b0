/*
 * Backs the screen shown after a successful password reset; it loads no data, and its single
 * command leaves this screen and opens the login screen.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ResetPasswordSuccessViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;

        private ICommand logInCommand;
        public ICommand LogInCommand
        {
            get { return logInCommand; }
            set { ChangePropertyValue(ref logInCommand, value); }
        }

        public ResetPasswordSuccessViewModel(ILogger<ResetPasswordSuccessViewModel> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));

            LogInCommand = new DelegateCommand(async () => await OnLoginAsync());
        }

        /// <summary>
        /// Nothing to load, so it reports success at once.
        /// </summary>
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            return Task.FromResult(true);
        }

        private async Task OnLoginAsync()
        {
            // Goes back one step first and only then opens the login screen; both calls are
            // awaited in that order.
            await iNavigationService.GoBackAsync(null);
            await iNavigationService.NavigateToAsync<LoginViewModel>(null, false);
        }
    }
}
