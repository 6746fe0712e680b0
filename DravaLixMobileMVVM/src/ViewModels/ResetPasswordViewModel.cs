/*
 * Lets the user set a new password after following a reset link. InitializeDataAsync stores the
 * PasswordDeepLink passed by navigation. Every edit of either password field revalidates and
 * toggles IsContinueEnabled. The continue command then sends the link's UserId and Code with the
 * new password to the user manager, and either opens the success screen or shows an error. The
 * deep link has to arrive through InitializeDataAsync before continue runs.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Framework.Abstractions.Alert;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class ResetPasswordViewModel : ViewModelBase
    {
        private readonly IAlert iAlert;
        private readonly IUserManager iUserManager;
        private readonly INavigationService iNavigationService;
        private PasswordDeepLink deepLink;

        private bool isPasswordHidden = true;
        public bool IsPasswordHidden
        {
            get { return isPasswordHidden; }
            set { ChangePropertyValue(ref isPasswordHidden, value); }
        }

        private bool isContinueEnabled;
        public bool IsContinueEnabled
        {
            get { return isContinueEnabled; }
            set { ChangePropertyValue(ref isContinueEnabled, value); }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set 
            { 
                ChangePropertyValue(ref password, value);
                // Validation runs after every change to either field, so the enabled state follows
                // both fields as the user types.
                ValidatePassword();
            }
        }

        private string confirmPassword;
        public string ConfirmPassword
        {
            get { return confirmPassword; }
            set 
            { 
                ChangePropertyValue(ref confirmPassword, value);
                ValidatePassword();
            }
        }

        private ICommand continueCommand;
        public ICommand ContinueCommand
        {
            get { return continueCommand; }
            set { ChangePropertyValue(ref continueCommand, value); }
        }

        public ResetPasswordViewModel(ILogger<ResetPasswordViewModel> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService, IUserManager iUserManager, IAlert iAlert) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));

            ContinueCommand = new DelegateCommand(async () => await OnContinueAsync());
        }

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
            // A parameter of any other type, or null, leaves any earlier deep link unchanged.
            if (parameter is PasswordDeepLink navigationPasswordDeepLink)
            {
                deepLink = navigationPasswordDeepLink;
            }

            return Task.FromResult(true);
        }

        private async Task OnContinueAsync()
        {
            // Mismatched entries end the command silently, without an alert.
            if (Password != ConfirmPassword) return;

            // The loading dialog is disposed at the end of the using block, so it closes once the
            // reset call and the follow-up navigation or alert finish, or if either throws.
            using (var dialog = iAlert.Loading(AppResources.UpdatingPassword))
            {
                var result = await iUserManager.ResetPasswordAsync(deepLink.UserId, Password, deepLink.Code);

                if (result)
                {
                    await iNavigationService.NavigateToAsync<ResetPasswordSuccessViewModel>(null, false);
                }
                else
                {
                    await iAlert.ShowAsync(AppResources.Error, AppResources.PasswordUpdateFailed, AppResources.Cancel);
                }
            }
        }

        private void ValidatePassword()
        {
            // Continue needs at least 7 characters and an exact ordinal match. For example,
            // "secret1" in both fields enables it, but "secret" (6 characters) or "Secret1"
            // against "secret1" does not. A null ConfirmPassword never matches a non-null
            // Password.
            IsContinueEnabled = Password != null && Password.Length >= 7 && Password.Equals(ConfirmPassword, System.StringComparison.Ordinal);
        }
    }
}
