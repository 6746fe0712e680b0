/*
 * Base for a hosted subscriber that listens to one SignalR hub event and republishes each payload
 * of type T on an in-process pub/sub channel. The connection is built lazily on first use of
 * Connection, together with its event handler and its Closed and Reconnected callbacks, and is
 * reused until disposal. StartAsync and StopAsync return at once and do the real work in the
 * background; the isBusy flag and the connection state stop a second start or stop from
 * overlapping one already running.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Subscribers;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Subscribers.SignalR
{
    public abstract class SignalRSubscriber<T> : IHostedSubscriber, IAsyncDisposable where T : class
    {
        /// <summary>
        /// Set while a background start or stop runs; a call made meanwhile returns early, so it is
        /// dropped, not queued.
        /// </summary>
        protected bool isBusy = false;

        protected readonly ILogger iLogger;
        protected readonly IPubSub<T> iPubSub;

        protected abstract string HubUrl { get; }
        protected abstract string EventName { get; }

        /// <summary>
        /// True before the connection is built, so the first start proceeds; Connecting and
        /// Reconnecting count as not disconnected, so a start is skipped during them.
        /// </summary>
        protected bool Disconnected => hubConnection == null || hubConnection.State == HubConnectionState.Disconnected;
        protected HubConnection hubConnection;

        protected SignalRSubscriber(IPubSub<T> iPubSub, ILogger<SignalRSubscriber<T>> iLogger)
        {
            this.iPubSub = iPubSub ?? throw new ArgumentNullException(nameof(iPubSub));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        /// <summary>
        /// An override can add handlers by calling this base getter while hubConnection is still
        /// null; the null check is what keeps a second connection from being built.
        /// </summary>
        protected virtual HubConnection Connection
        {
            get
            {
                if (hubConnection == null)
                {
                    hubConnection = new HubConnectionBuilder()
                        .AddJsonProtocol()
                            .WithUrl(HubUrl, x =>
                            {
                                x.Headers.Add("Origin", "https://www.dravalix.example");
                            })
                            .WithAutomaticReconnect()
                            .Build();

                    // Registered before the connection is ever started; each EventName payload is
                    // deserialized as T and passed to PublishEvent.
                    hubConnection.On(EventName, new Action<T>(PublishEvent));
                    hubConnection.Closed += OnClosedAsync;
                    hubConnection.Reconnected += OnReconnectedAsync;
                }
                return hubConnection;
            }
        }

        protected virtual void PublishEvent(T data)
        {
            iPubSub.Pub(data);
        }

        /// <summary>
        /// Detaches both callbacks, then disposes the connection; errors are logged, not rethrown,
        /// and a connection that was never built is left alone.
        /// </summary>
        public virtual async ValueTask DisposeAsync()
        {
            try
            {
                if (hubConnection is not null)
                {
                    hubConnection.Closed -= OnClosedAsync;
                    hubConnection.Reconnected -= OnReconnectedAsync;
                    await hubConnection.DisposeAsync();
                    iLogger.LogInformation($"'{HubUrl}' started successfully.");
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"'{HubUrl}' disposed.");
            }
        }

        public virtual async Task StartAsync(CancellationToken cancellationToken)
        {
            // Declared async void so StartAsync is not held up, which is why every exception has
            // to be caught inside.
            async void StartConnection()
            {
                try
                {
                    if (!Disconnected || isBusy)
                        return;

                    isBusy = true;
                    // The start task is passed to the continuation, which inspects success or
                    // failure; awaiting here waits only for the outer continuation task, not for
                    // the async work it launches.
                    await Connection.StartAsync(cancellationToken).ContinueWith(async (task) => await StartContinuationActionAsync(task), cancellationToken);
                    iLogger.LogInformation($"'{HubUrl}' started successfully.");
                }
                catch (Exception ex)
                {
                    iLogger.LogError(ex, $"'{HubUrl}' start connection failed.");
                }
                finally
                {
                    isBusy = false;
                }
            }

            StartConnection();

            await Task.CompletedTask;
        }

        protected virtual async Task StartContinuationActionAsync(Task task)
        {
            if (task.IsFaulted)
            {
                iLogger.LogError(task.Exception?.GetBaseException(), $"'{HubUrl}' start connection with ContinueWith failed.");
            }

            await Task.CompletedTask;
        }

        /// <summary>
        /// Mirrors StartAsync: the stop runs in the background and is skipped when already
        /// disconnected or while another operation is in progress.
        /// </summary>
        public virtual async Task StopAsync(CancellationToken cancellationToken)
        {
            async void StopConnection()
            {
                if (Disconnected || isBusy)
                    return;

                try
                {
                    isBusy = true;
                    await Connection.StopAsync(cancellationToken);
                    iLogger.LogInformation($"'{HubUrl}' stopped successfully.");
                }
                catch (Exception ex)
                {
                    iLogger.LogError(ex, $"'{HubUrl}' stop connection failed.");
                }
                finally
                {
                    isBusy = false;
                }
            }

            StopConnection();

            await Task.CompletedTask;
        }

        private async Task OnClosedAsync(Exception ex)
        {
            iLogger.LogInformation($"'{HubUrl}' connection closed successfully.");
            await Task.CompletedTask;
        }

        /// <summary>
        /// Virtual so a derived class can restore server-side state after a reconnect; the base
        /// only logs.
        /// </summary>
        protected virtual async Task OnReconnectedAsync(string connectionId)
        {
            iLogger.LogInformation($"'{HubUrl}' reconnected successfully.");
            await Task.CompletedTask;
        }
    }
}
