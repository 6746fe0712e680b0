/*
 * Runs the terms and conditions screen in two modes chosen by the navigation parameter. Opened
 * with true, as from sign-up, both buttons just go back with true or false as the result.
 * Otherwise, agreeing records GDPR approval and initializes the app's navigation. Disagreeing
 * shows an alert that offers agreeing again or quitting, and quitting records rejection and closes
 * the application.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class TermsConditionsViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IAlert iAlert;
        private readonly IAppPreferences iAppPreferences;
        private readonly ICloseApplication iCloseApplication;

        /// <summary>
        /// Defaults to false, so the full consent flow runs unless InitializeDataAsync receives a
        /// bool true.
        /// </summary>
        private bool isFromSignUp;

        private DelegateCommand disagreeTappedCommand;
        public ICommand DisagreeTappedCommand => disagreeTappedCommand;

        private DelegateCommand agreeTappedCommand;
        public ICommand AgreeTappedCommand => agreeTappedCommand;

        public override Task<bool> InitializeDataAsync(object parameter = default)
        {
            // Only a bool parameter is taken; any other value, or none, leaves the current mode in
            // place.
            if (parameter is bool isFromSignUp)
            {
                this.isFromSignUp = isFromSignUp;
            }

            return Task.FromResult(true);
        }

        public TermsConditionsViewModel(
            ILogger<TermsConditionsViewModel> iLogger,
            Services.Tasks.ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            IAlert iAlert,
            IAppPreferences iAppPreferences,
            ICloseApplication iCloseApplication) : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iCloseApplication = iCloseApplication ?? throw new ArgumentNullException(nameof(iCloseApplication));

            InitializeProperties();
            InitializeCommands();
        }

        private void InitializeProperties()
        {
            Title = AppResources.TermsAndConditionsTitle;
        }

        private void InitializeCommands()
        {
            disagreeTappedCommand = new DelegateCommand(async () => await OnDisagreeTappedAsync());
            agreeTappedCommand = new DelegateCommand(async () => await OnAgreeTappedAsync());
        }

        private async Task OnDisagreeTappedAsync()
        {
            // In sign-up mode, disagreeing returns false to the caller with no alert and stores no
            // GDPR status.
            if (isFromSignUp)
            {
                await iNavigationService.GoBackAsync(false);
                return;
            }

            // A true result takes the same path as the agree button; any other result records
            // rejection and closes the app.
            var hasAgreed = await iAlert.ShowAsync(AppResources.AppName, AppResources.TermsConditionsPopupMessage, AppResources.Agree, AppResources.QuitApp);

            if (hasAgreed)
            {
                await OnAgreeTappedAsync();
            }
            else
            {
                iAppPreferences.GDPRStatus = GDPRStatusType.Rejected;

                iLogger.LogInformation($"Terms and Conditions NOT accepted. Closing application...");

                iCloseApplication.Close();
            }
        }

        private async Task OnAgreeTappedAsync()
        {
            // In sign-up mode, agreeing only returns true; the caller decides what follows and no
            // GDPR status is written here.
            if (isFromSignUp)
            {
                await iNavigationService.GoBackAsync(true);
                return;
            }

            // Outside sign-up, agreeing is the step that leaves this screen: approval is stored,
            // then InitializeAsync starts the app's navigation.
            iAppPreferences.GDPRStatus = GDPRStatusType.Approved;

            iLogger.LogInformation($"Terms and Conditions accepted. Opening application...");

            await iNavigationService.InitializeAsync();
        }
    }
}
