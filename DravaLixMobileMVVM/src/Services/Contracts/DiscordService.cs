/*
 * Asks the Discord REST client for an invite URL tied to an email, and turns every failure into a
 * user alert, so callers get a URL or null and never an exception. Blank input, a null or
 * unsuccessful response and any thrown exception all show the server-error alert. A successful
 * response without a URL shows the pending alert instead.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Sdk.Gateway.Services.Contracts;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.Services.Contracts
{
    public class DiscordService : IDiscordService
    {
        private readonly IDiscordRest discordRest;
        private readonly IAlert iAlert;

        public DiscordService(
            IDiscordRest discordRest,
            IAlert iAlert)
        {
            this.discordRest = discordRest ?? throw new ArgumentNullException(nameof(discordRest));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
        }

        #region Public Methods

        /// <summary>
        /// Returns null for a blank email or an exception; otherwise returns whatever URL the
        /// response carries, which is null after the pending alert.
        /// </summary>
        public async Task<string> GetCreateInviteUrl(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                await ShowAlertError();

                return null;
            }

            try
            {
                var response = await discordRest.CreateInviteAsync(email);

                if (response is null || !response.Success)
                {
                    await ShowAlertError();
                }

                // A success with an empty or whitespace URL counts as a request accepted but not
                // yet ready, so the user sees the pending message rather than an error.
                if (response is not null &&
                    response.Success &&
                    string.IsNullOrWhiteSpace(response.CreateInviteUrl))
                {
                    await ShowAlertPending();
                }

                return response?.CreateInviteUrl;
            }
            catch
            {
                await ShowAlertError();

                return null;
            }
        }

        #endregion

        #region Private Methods

        private async Task ShowAlertError()
        {
            await iAlert.ShowAsync(
                    AppResources.ServerErrorTitle,
                    AppResources.ServerErrorDescription,
                    AppResources.Ok);
        }

        private async Task ShowAlertPending()
        {
            await iAlert.ShowAsync(
                    AppResources.DiscordCreateInvitePendingTitle,
                    AppResources.DiscordCreateInvitePendingDescription,
                    AppResources.Ok);
        }

        #endregion
    }
}
