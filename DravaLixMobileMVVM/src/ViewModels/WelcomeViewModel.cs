/*
 * Handles the welcome screen, whose Get Started button fetches an invite URL for the email passed
 * at navigation and opens it with the launcher while a loading token from iAlert is held.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.LaunchDiscord;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class WelcomeViewModel : ViewModelBase
    {
        private DelegateCommand getStartedCommand;
        public ICommand GetStartedTappedCommand => getStartedCommand;

        /// <summary>
        /// Set from the navigation parameter; stays null if none was given or it was not a string.
        /// </summary>
        private string email;

        private readonly ILauncher iLauncher;
        private readonly IDiscordService discordService;
        private readonly IAlert iAlert;

        public WelcomeViewModel(
            ILogger<ViewModelBase> iLogger,
            Services.Tasks.ITaskHelperFactory taskHelperFactory,
            ILauncher iLauncher,
            IDiscordService discordService,
            IAlert iAlert) : base(iLogger, taskHelperFactory)
        {
            this.iLauncher = iLauncher ?? throw new ArgumentNullException(nameof(iLauncher));
            this.discordService = discordService ?? throw new ArgumentNullException(nameof(discordService));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));

            InitializeCommands();
        }

        public override Task<bool> InitializeDataAsync(object parameter = default)
        {
            // A null parameter leaves email unchanged; a non-string one sets it to null through
            // the as cast.
            if (parameter != null)
            {
                email = parameter as string;
            }

            return Task.FromResult(true);
        }

        private void InitializeCommands()
        {
            getStartedCommand = new DelegateCommand(async () => await OnGetStartedTappedCommand());
        }

        private async Task OnGetStartedTappedCommand()
        {
            // The token from Loading is disposed when the block ends, even if fetching or opening
            // throws, so the loading state covers both awaited calls and ends on any exit.
            using (var token = iAlert.Loading())
            {
                var uri = await discordService.GetCreateInviteUrl(email);

                // An empty or whitespace URL opens nothing and shows no message.
                if (!string.IsNullOrWhiteSpace(uri))
                {
                    await iLauncher.OpenAsync(uri);
                }
            }
        }
    }
}
