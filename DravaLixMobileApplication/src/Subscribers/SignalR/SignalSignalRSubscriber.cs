/*
 * Specializes the SignalR subscriber for premium signals. Trades are republished on the trade
 * channel, and editorial create, delete and update events go on a separate editorial channel,
 * tagged with their operation. The hub URL and every event and method name are read from options
 * on each access. LoadFeatureAsync starts or stops the connection depending on whether the given
 * user is premium, and after each successful start or reconnect the hub is asked to subscribe the
 * connection to editorials and trade updates.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Options;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Subscribers.SignalR
{
    public class SignalSignalRSubscriber : SignalRSubscriber<Trade>, IPremiumFeatureAppService, ISignalSignalRSubscriber
    {
        private readonly IOptionsMonitor<SignalROptions> iSignalROptions;
        private readonly IPubSub<SignalEditorialCRUDMessage> iPubSubEditorial;

        /// <summary>
        /// The user from the latest LoadFeatureAsync call; the overridden StartAsync checks it, so
        /// a start before any user is loaded does nothing.
        /// </summary>
        private User currentUser;

        public SignalSignalRSubscriber(IOptionsMonitor<SignalROptions> iSignalROptions,
            IPubSub<Trade> iPubSubTrade,
            IPubSub<SignalEditorialCRUDMessage> iPubSubEditorial,
            ILogger<SignalSignalRSubscriber> iLogger) : base(iPubSubTrade, iLogger)
        {
            this.iSignalROptions = iSignalROptions ?? throw new ArgumentNullException(nameof(iSignalROptions));
            this.iPubSubEditorial = iPubSubEditorial ?? throw new ArgumentNullException(nameof(iPubSubEditorial));
        }

        /// <summary>
        /// With PushServerUrl "server" and Hub "signals" this gives "server/signals"; changed
        /// options only matter before the connection is built.
        /// </summary>
        protected override string HubUrl
        {
            get => $"{iSignalROptions.CurrentValue.PushServerUrl}/{iSignalROptions.CurrentValue.Signal.Hub}";
        }
        protected override string EventName
        {
            get => iSignalROptions.CurrentValue.Signal.EventName;
        }

        /// <summary>
        /// Subscribes only when the start succeeded, then lets the base log a failure.
        /// </summary>
        protected override async Task StartContinuationActionAsync(Task task)
        {
            if (!task.IsFaulted)
            {
                await InvokeAsync();
            }

            await base.StartContinuationActionAsync(task);
        }

        protected override async Task OnReconnectedAsync(string connectionId)
        {
            // A reconnect gets a new server connection, which holds none of the subscriptions.
            await InvokeAsync();
            await base.OnReconnectedAsync(connectionId);
        }

        /// <summary>
        /// The base getter builds the connection and registers EventName, and the extra handlers
        /// are added on that same first access only. Trades arriving on either EventName or the
        /// trade-updated event go to the same trade channel.
        /// </summary>
        protected override HubConnection Connection
        {
            get
            {
                if (hubConnection == null)
                {
                    var connection = base.Connection;
                    connection.On<Trade>(iSignalROptions.CurrentValue.Signal.TradeUpdatedEventName, new Action<Trade>(PublishEvent));
                    connection.On<SignalMessageEditorialContent>(iSignalROptions.CurrentValue.Signal.EditorialCreatedEventName, new Action<SignalMessageEditorialContent>((data) => PublishEditorialEvent(data, OperationType.Created)));
                    connection.On<SignalMessageEditorialContent>(iSignalROptions.CurrentValue.Signal.EditorialDeletedEventName, new Action<SignalMessageEditorialContent>((data) => PublishEditorialEvent(data, OperationType.Deleted)));
                    connection.On<SignalMessageEditorialContent>(iSignalROptions.CurrentValue.Signal.EditorialUpdatedEventName, new Action<SignalMessageEditorialContent>((data) => PublishEditorialEvent(data, OperationType.Updated)));
                }
                return hubConnection;
            }
        }

        /// <summary>
        /// Both hub subscriptions are invoked once for each new server connection (a start or a
        /// reconnect), which holds none of the earlier ones.
        /// </summary>
        private async Task InvokeAsync()
        {
            try
            {
                // If the editorial call fails, the trade call is not attempted; either failure is
                // logged as a warning and not retried.
                await hubConnection.InvokeAsync(iSignalROptions.CurrentValue.Signal.EditorialMethodName);
                await hubConnection.InvokeAsync(iSignalROptions.CurrentValue.Signal.TradeUpdatedMethodName);
                iLogger.LogInformation($"'{HubUrl}' invoked successfully.");
            }
            catch (Exception ex)
            {
                iLogger.LogWarning(ex, $"'{HubUrl}' invoke failed.");
            }
        }

        public async Task LoadFeatureAsync(User user)
        {
            // Stored before starting because the overridden StartAsync reads it.
            currentUser = user;

            // The token comes from a new source that is never cancelled, so neither the start nor
            // the stop can be cancelled through it.
            CancellationToken cancellationToken = new CancellationTokenSource().Token;

            if (currentUser == null || !currentUser.IsPremium)
            {
                await StopAsync(cancellationToken);
            }
            else
            {
                await StartAsync(cancellationToken);
            }
        }

        //Overridden to start only if is premium user
        public override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (currentUser == null || !currentUser.IsPremium)
            {
                await Task.CompletedTask;
                return;
            }

            await base.StartAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the payload with its operation, so one editorial channel can carry creations,
        /// deletions and updates apart from each other.
        /// </summary>
        private void PublishEditorialEvent(SignalMessageEditorialContent message, OperationType operation)
        {
            iPubSubEditorial.Pub(new()
            {
                Editorial = message,
                Operation = operation
            });
        }
    }
}
