/*
 * Subscribes to post-created messages over SignalR and registers the configured post subscriptions
 * with the server. After a start that did not fault and after each reconnect, it calls the hub's
 * subscriber method once per configured subscription, passing the current culture. Hub address,
 * event name, method name and subscription list all come from the monitored SignalR options, read
 * when needed.
 */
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

        public PostSignalRSubscriber(IOptionsMonitor<SignalROptions> iSignalROptions, ILocalization iLocalization, IPubSub<PostCreatedMessage> iPubSub, ILogger<PostSignalRSubscriber> iLogger)
            : base(iPubSub, iLogger)
        {
            this.iSignalROptions = iSignalROptions ?? throw new ArgumentNullException(nameof(iSignalROptions));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
        }

        protected override string HubUrl => $"{iSignalROptions.CurrentValue.PushServerUrl}/{iSignalROptions.CurrentValue.Post.Hub}";

        protected override string EventName => iSignalROptions.CurrentValue.Post.EventName;

        /// <summary>
        /// The subscriptions are sent before the base continuation runs; a faulted start skips them
        /// because there is no live connection to call.
        /// </summary>
        protected override async Task StartContinuationActionAsync(Task task)
        {
            if (!task.IsFaulted)
                await InvokeAsync();
            await base.StartContinuationActionAsync(task);
        }

        protected override async Task OnReconnectedAsync(string connectionId)
        {
            // A reconnect gets a new server connection, which holds none of the subscriptions.
            await InvokeAsync();
            await base.OnReconnectedAsync(connectionId);
        }

        private async Task InvokeAsync()
        {
            try
            {
                // Called once for each new server connection (a start or a reconnect); if one call
                // fails, the next new connection sends all of them again.
                List<string> subscriptions = iSignalROptions.CurrentValue.Post.Subscriptions;

                string culture = iLocalization.Current.CultureName;

                foreach (string subscription in subscriptions)
                {
                    // The method name is read from options on each pass, and each subscription is
                    // its own hub call; an exception stops the remaining calls for this
                    // connection.
                    await hubConnection.InvokeAsync(iSignalROptions.CurrentValue.Post.SubscriberMethodName, culture, subscription);
                }

                iLogger.LogInformation($"'{HubUrl}' invoked successfully.");
            }
            catch (Exception ex)
            {
                // Failures are logged as a warning and not rethrown, so the start or reconnect
                // handling carries on.
                iLogger.LogWarning(ex, $"'{HubUrl}' invoke failed.");
            }
        }
    }
}
