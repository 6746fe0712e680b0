/*
 * Backs the screen shown after a password reset request. InitializeDataAsync takes the e-mail
 * passed in on navigation and exposes it through Email. The continue command navigates back and
 * carries that e-mail as the return value. The command is created in the constructor, so it
 * already exists before any initialization data arrives.
 */
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.MVVM.Commands;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForgotPasswordSuccessViewModel : ViewModelBase
    {
        #region Members
        private readonly INavigationService iNavigationService;
        private string email;
        private ICommand continueCommand;
        #endregion

        #region Properties
        public string Email
        {
            get => this.email;
            set => this.ChangePropertyValue(ref this.email, value);
        }
        public ICommand ContinueCommand
        {
            get => this.continueCommand;
            set => this.ChangePropertyValue(ref this.continueCommand, value);
        }
        #endregion

        #region Constructors
        public ForgotPasswordSuccessViewModel(ILogger<ForgotPasswordSuccessViewModel> iLogger,
                                               ITaskHelperFactory taskHelperFactory,
                                               INavigationService iNavigationService)
            : base(iLogger, taskHelperFactory)
        {
            // A null navigation service fails at construction rather than when the command first
            // runs.
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));

            // The command is created once here, and the navigation logic itself lives in
            // ContinueAsync.
            this.ContinueCommand = new DelegateCommand(async () => await this.ContinueAsync());
        }
        #endregion

        #region ViewModelBase overrides
        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Email is set only for a string that TryParseEmail accepts, and then to the parsed
            // form. Any other parameter, including null, leaves Email as it was.
            if (parameter is string email && 
                email.TryParseEmail(out string parsedEmail))
            {
                Email = parsedEmail;
            }

            // This reports true in every case, even when no e-mail was accepted.
            return Task.FromResult(true);
        }
        #endregion

        #region Private methods
        private async Task ContinueAsync()
        {
            // Email is passed back to the previous screen; it is null if no e-mail was ever
            // accepted.
            await this.iNavigationService.GoBackAsync(this.Email);
        }
        #endregion
    }
}
