/*
 * Tests the TeleTrader push path in two parts. The message listener is fed hand-built Bayeux
 * messages and checked through the TickMessage pub-sub. The hosted subscriber is driven through
 * the ITTPushEventMessage pub-sub against a push manager that records its calls. The listener test
 * needs no server, since its channels come from a BayeuxClient that is never started. The
 * subscriber test checks the order of connect and disconnect calls across a failed connect and a
 * stop and restart.
 */
using CometD.NetCore.Bayeux;
using CometD.NetCore.Bayeux.Client;
using CometD.NetCore.Client;
using CometD.NetCore.Client.Transport;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts;
using DravaLix.Tests.MVVM;
using Microsoft.Extensions.Logging.Abstractions;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// The TeleTrader push job: quotes arriving on the symbol channels become the app's ticks.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class PushTests
    {
        /// <summary>
        /// A minimal IMessage built on a dictionary. It stores the channel and data under the keys
        /// Bayeux messages use, so the listener reads it as it would a received quote.
        /// </summary>
        private sealed class QuoteMessage : Dictionary<string, object>, IMessage
        {
            public QuoteMessage(string channel, Dictionary<string, object> data)
            {
                this["channel"] = channel;
                this["data"] = data;
            }

            public string Channel => (string)this["channel"];
            public object Data => this["data"];
            public bool Successful => true;
        }

        [Fact]
        public void Quotes_ArePublishedAsTicksAndQuotesWithoutALastPriceDropped()
        {
            using var app = new AppHost();
            var ticks = new List<TickMessage>();
            app.Get<IPubSub<TickMessage>>().Sub(this, ticks.Add);
            var listener = app.Get<ITTPushMessageListener>();
            // The client only supplies channel objects. It is never handshaken, so no connection
            // is made.
            var client = new BayeuxClient("http://127.0.0.1:9/cometd", [new LongPollingTransport(null)]);
            var symbol = client.GetChannel("/teletrader/symbols/123");

            // A full quote, with last, bid and volume given as strings for the listener to parse.
            listener.OnMessage(symbol, new QuoteMessage(symbol.Id, new() { ["symbolId"] = 123, ["last"] = "1.2345", ["bid"] = "1.2344", ["volume"] = "70", ["dateTime"] = "01.03.2024 10:00:00" }));
            // This quote has no last price, so it is dropped.
            listener.OnMessage(symbol, new QuoteMessage(symbol.Id, new() { ["symbolId"] = 123, ["bid"] = "1.2346", ["dateTime"] = "01.03.2024 10:00:01" }));
            // A message on a meta channel, which must not give a tick either.
            listener.OnMessage(client.GetChannel("/meta/connect"), new QuoteMessage("/meta/connect", new()));

            var tick = Assert.Single(ticks);
            // The provider code is built from the symbol id: 123 gives tts-123.
            Assert.Equal(("tts-123", 1.2345, 1.2344, 70), (tick.ProviderCode, tick.Last, tick.Bid.Value, tick.Volume.Value));
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), tick.DateTime);
        }

        /// <summary>Records the push manager's calls; its first connect fails, as on a network error.</summary>
        private sealed class RecordingPushManager : ITTPushManager
        {
            public List<string> Calls { get; } = [];

            public Task ConnectAsync(IList<Asset> assets, TTPushType pushType)
            {
                Calls.Add("connect " + assets[0].Id);
                // Only the first call fails, so the subscriber must survive a faulted connect and
                // still handle the next subscribe.
                return Calls.Count == 1 ? Task.FromException(new HttpRequestException("offline")) : Task.CompletedTask;
            }

            public void Disconnect() => Calls.Add("disconnect");
        }

        [Fact]
        public async Task HostedSubscriber_GoesOnAfterAFailedConnectAndReconnectsTheLastSubscriptionAfterARestart()
        {
            using var app = new AppHost();
            var pubSub = app.Get<IPubSub<ITTPushEventMessage>>();
            var manager = new RecordingPushManager();
            var subscriber = new TTPushHostedSubscriber(pubSub, manager, NullLogger<TTPushHostedSubscriber>.Instance);

            await subscriber.StartAsync(CancellationToken.None);
            pubSub.Pub(new TTPushEventSubscribe { Assets = [new Asset { Id = "EURUSD" }] });
            pubSub.Pub(new TTPushEventSubscribe { Assets = [new Asset { Id = "GBPUSD" }] });
            // Two calls mean both subscribes reached the manager even though the first connect
            // failed.
            await Eventually.TrueAsync(() => manager.Calls.Count == 2);
            await subscriber.StopAsync(CancellationToken.None);
            await subscriber.StartAsync(CancellationToken.None);
            // Without a new publish, the stop and restart add a disconnect and then a connect for
            // the last subscription, GBPUSD.
            await Eventually.TrueAsync(() => manager.Calls.Count == 4);

            Assert.Equal(["connect EURUSD", "connect GBPUSD", "disconnect", "connect GBPUSD"], manager.Calls);
        }
    }
}
