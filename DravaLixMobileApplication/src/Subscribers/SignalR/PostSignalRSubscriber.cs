using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Options;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Subscribers.SignalR
{
    public class PostSignalRSubscriber : SignalRSubscriber<PostCreatedMessage>
    {
        private readonly IOptionsMonitor<SignalROptions> iSignalROptions;
        private readonly ILocalization iLocalization;
        private bool isSubscribed;

        public PostSignalRSubscriber(IOptionsMonitor<SignalROptions> iSignalROptions, ILocalization iLocalization, IPubSub<PostCreatedMessage> iPubSub, ILogger<PostSignalRSubscriber> iLogger)
            : base(iPubSub, iLogger)
        {
            this.iSignalROptions = iSignalROptions ?? throw new ArgumentNullException(nameof(iSignalROptions));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
        }

        /// <summary>
        /// The hub address joins the push server address and the post hub name with a slash.
        /// </summary>
        protected override string HubUrl => $"{iSignalROptions.CurrentValue.PushServerUrl}/{iSignalROptions.CurrentValue.Post.Hub}";

        protected override string EventName => iSignalROptions.CurrentValue.Post.EventName;

        protected override async Task StartContinuationActionAsync(Task task)
        {
            // The server-side subscribe calls are made only after a start that did not fault, and
            // before the base continuation runs.
            if (!task.IsFaulted)
            {
                isSubscribed = false;
                await InvokeAsync();
            }
            await base.StartContinuationActionAsync(task);
        }

        protected override async Task OnReconnectedAsync(string connectionId)
        {
            // A reconnect gets a new server connection, which holds none of the subscriptions.
            isSubscribed = false;
            await InvokeAsync();
            await base.OnReconnectedAsync(connectionId);
        }

        private async Task InvokeAsync()
        {
            try
            {
                // The flag stops the subscribe calls from being sent twice on the same
                // server connection.
                if (!isSubscribed)
                {
                    List<string> subscriptions = iSignalROptions.CurrentValue.Post.Subscriptions;

                    string culture = iLocalization.Current.CultureName;

                    // Each configured subscription is registered with the user's current culture,
                    // so posts arrive in that language.
                    foreach (string subscription in subscriptions)
                    {
                        await hubConnection.InvokeAsync(iSignalROptions.CurrentValue.Post.SubscriberMethodName, culture, subscription);
                    }

                    // The flag is set only after every call succeeds; if one fails, the next
                    // successful start sends all of them again, including those that already went
                    // through.
                    isSubscribed = true;

                    iLogger.LogInformation($"'{HubUrl}' invoked successfully.");
                }
            }
            catch (Exception ex)
            {
                // A failed subscribe is only logged as a warning, and the connection stays up.
                iLogger.LogWarning(ex, $"'{HubUrl}' invoke failed.");
            }
        }
    }
}
