/*
 * Drives a forgot-password screen. Setting Email checks whether the address parses as an email and
 * exposes the result as IsContinueEnabled. RequestPasswordResetCommand sends the address to the
 * user manager while a loading alert is shown. If the user manager returns false, IsEmailInvalid
 * is set and the user stays on the screen; if it returns true, the app navigates to
 * ForgotPasswordSuccessViewModel with the same address. InitializeDataAsync can prefill Email from
 * a navigation parameter, and that runs the same validation through the setter.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ForgotPasswordViewModel : ViewModelBase
    {
        #region Fields

        private readonly INavigationService iNavigationService;
        private readonly IAlert iAlert;
        private readonly IUserManager iUserManager;
        /// <summary>
        /// Set from the server's answer, not from local parsing: each request sets it to the
        /// negation of ForgotPasswordAsync's result, so it is cleared again by a later successful
        /// request.
        /// </summary>
        private bool isEmailInvalid;
        /// <summary>
        /// Reflects only the local email format check and is recomputed by Validate every time
        /// Email is assigned.
        /// </summary>
        private bool isContinueEnabled;
        private string email;
        private ICommand requestPasswordResetCommand;

        #endregion

        #region Properties

        public bool IsEmailInvalid
        {
            get => isEmailInvalid;
            set { ChangePropertyValue(ref isEmailInvalid, value); }
        }

        public bool IsContinueEnabled
        {
            get => isContinueEnabled;
            set { ChangePropertyValue(ref isContinueEnabled, value); }
        }

        public string Email
        {
            get => email;
            set
            {
                ChangePropertyValue(ref email, value);
                // Runs after the field is updated so Validate reads the new value, and it runs on
                // every assignment, even one that does not change the value.
                this.Validate();
            }
        }

        public ICommand RequestPasswordResetCommand
        {
            get => requestPasswordResetCommand;
            set { ChangePropertyValue(ref requestPasswordResetCommand, value); }
        }

        #endregion

        #region Constructor

        public ForgotPasswordViewModel(ILogger<ForgotPasswordViewModel> iLogger, ITaskHelperFactory taskHelperFactory,
            IUserManager iUserManager,
            INavigationService iNavigationService,
            IAlert iAlert) : base(iLogger, taskHelperFactory)
        {
            if (iUserManager == null)
                throw new ArgumentNullException(nameof(iUserManager));

            if (iAlert == null)
                throw new ArgumentNullException(nameof(iAlert));

            if (iNavigationService == null)
                throw new ArgumentNullException(nameof(iNavigationService));

            this.iUserManager = iUserManager;
            this.iAlert = iAlert;
            this.iNavigationService = iNavigationService;

            this.RequestPasswordResetCommand = new DelegateCommand(async () => await this.RequestPasswordResetAsync());
        }

        #endregion

        #region Public Overrides Methods

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // A parameter that is not a string, or a string that fails TryParseEmail, leaves Email
            // untouched; the parsed validEmail, not the raw string, is what gets stored.
            if (parameter is string email && email.TryParseEmail(out var validEmail))
                this.Email = validEmail;

            return Task.FromResult(true);
        }

        #endregion

        #region Private Methods

        private async Task RequestPasswordResetAsync()
        {
            // The loading handle is released when the block is left, so it stays up through both
            // the server call and the navigation to the success screen, and it is also released on
            // the early return or an exception.
            using (this.iAlert.Loading(AppResources.SendingRecoveryLink))
            {
                var response = await this.iUserManager.ForgotPasswordAsync(this.Email);

                // A false response is shown as an invalid address so the view can flag it; a true
                // response clears any earlier flag.
                this.IsEmailInvalid = !response;

                if (!response)
                    return;

                await this.iNavigationService.NavigateToAsync<ForgotPasswordSuccessViewModel>(Email);
            }
        }

        private void Validate()
        {
            // Only the format is checked here; whether the reset is accepted is decided by
            // ForgotPasswordAsync when the command runs.
            IsContinueEnabled = Email.TryParseEmail(out _);
        }

        #endregion
    }
}
