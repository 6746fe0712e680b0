/*
 * Queues subscribe and unsubscribe events from pub-sub and applies them to the push manager one at
 * a time, in arrival order. A lock-guarded flag lets only one processing chain run; each pass
 * handles one event, then recurses while the queue is not empty. The last subscribe event is kept,
 * so a restart replays it before new events. Stopping removes the pub-sub handler and disconnects.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Subscribers;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush
{
    public class TTPushHostedSubscriber : IHostedSubscriber
    {
        /// <summary>
        /// New on each start, which drops events queued before a stop.
        /// </summary>
        private ConcurrentQueue<ITTPushEventMessage> events;
        private TTPushEventSubscribe latestEventSub;
        /// <summary>
        /// True while a processing chain runs; read and written only under processLock.
        /// </summary>
        private bool isProcessing;
        private readonly object processLock = new object();

        private readonly IPubSub<ITTPushEventMessage> iPubSub;
        private readonly ITTPushManager iTTPushManager;
        private readonly ILogger<TTPushHostedSubscriber> iLogger;

        public TTPushHostedSubscriber(IPubSub<ITTPushEventMessage> iPubSub, ITTPushManager iTTPushManager, ILogger<TTPushHostedSubscriber> iLogger)
        {
            this.iPubSub = iPubSub ?? throw new ArgumentNullException(nameof(iPubSub));
            this.iTTPushManager = iTTPushManager ?? throw new ArgumentNullException(nameof(iTTPushManager));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        public async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                events = new ConcurrentQueue<ITTPushEventMessage>();
                isProcessing = false;
                // Replays the last subscription so a restart reconnects to the same assets.
                if (latestEventSub != null) events.Enqueue(latestEventSub);
                iPubSub.Sub(this, async pushEventMessage => await AddEventAsync(cancellationToken, pushEventMessage));
                // Starts processing only when a replayed event is waiting; new events start it
                // from AddEventAsync.
                if (!events.IsEmpty) await StartProcessingAsync(cancellationToken);

                await Task.CompletedTask;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(TTPushHostedSubscriber) + " " + nameof(StartAsync));
            }
        }

        private async Task AddEventAsync(CancellationToken cancellationToken, ITTPushEventMessage pushEventMessage)
        {
            events.Enqueue(pushEventMessage);

            await StartProcessingAsync(cancellationToken);
        }

        private async Task StartProcessingAsync(CancellationToken cancellationToken)
        {
            bool start;
            lock (processLock)
            {
                // The first caller sees false and runs the chain; later callers only enqueue and
                // return.
                start = !isProcessing;
                isProcessing = true;
            }

            if (start) await ProcessAsync(cancellationToken);
        }

        private async Task ProcessAsync(CancellationToken cancellationToken)
        {
            try
            {
                // One event per pass; the recursion below picks up the rest.
                if (events.Count > 0 && events.TryDequeue(out var pushEventMessage))
                {
                    if (pushEventMessage is TTPushEventUnsubscribe)
                    {
                        // Cleared so a later restart does not reconnect after an explicit
                        // unsubscribe.
                        latestEventSub = null;

                        iTTPushManager.Disconnect();
                    }
                    else if (pushEventMessage is TTPushEventSubscribe pushEventSub)
                    {
                        latestEventSub = pushEventSub;

                        await iTTPushManager.ConnectAsync(pushEventSub.Assets, pushEventSub.PushType);
                    }
                }
            }
            catch (Exception ex)
            {
                // If a connect or disconnect throws, the error is logged and the pass goes on
                // with the remaining queued messages.
                iLogger.LogError(ex, nameof(TTPushHostedSubscriber) + " " + nameof(ProcessAsync));
            }

            bool more;
            lock (processLock)
            {
                // Checked under the lock: an event enqueued after the flag is cleared finds it
                // false and starts a new chain, so no event is left waiting.
                more = !events.IsEmpty;
                if (!more) isProcessing = false;
            }

            if (more) await ProcessAsync(cancellationToken);
        }

        public async Task StopAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Unsubscribing before the disconnect means no new event can start a connect
                // during stop.
                iPubSub?.UnSub(this);

                iTTPushManager?.Disconnect();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(TTPushHostedSubscriber) + " " + nameof(StopAsync));
            }

            await Task.CompletedTask;
        }
    }
}
