/*
 * Connects to the TeleTrader push server with a CometD (Bayeux) long-polling client and subscribes
 * one channel per asset. ConnectAsync first disconnects any live client and then queues the setup
 * on the main thread without waiting for it. That setup builds the client, attaches the shared
 * message listener to the meta channels, gets a push token, handshakes with options built from a
 * JSON template, and subscribes each asset's symbol channel. Disconnect queues the unsubscribe of
 * those channels on the main thread and drops the client. Errors during setup are logged and not
 * returned to the caller.
 */
using CometD.NetCore.Bayeux.Client;
using CometD.NetCore.Client;
using CometD.NetCore.Client.Transport;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Options;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Constants;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Implementations
{
    public class TTPushManager : ITTPushManager
    {
        private readonly IMarketToolsAppService iMarketToolsAppService;
        private readonly ITTPushMessageListener iTTPushMessageListener;
        private readonly IOptionsMonitor<TeletraderPushOptions> iTeletraderPushOptions;
        private readonly IMainThread iMainThread;
        private readonly ILogger iLogger;

        /// <summary>
        /// Replaced on each connect and set to null on disconnect; null means no client.
        /// </summary>
        private BayeuxClient client;
        /// <summary>
        /// Counter behind the message id in each handshake; it only grows.
        /// </summary>
        private int messageId;
        /// <summary>
        /// Symbol channels that UnsubscribeFromPush walks and clears.
        /// </summary>
        private IList<IClientSessionChannel> subscribedChannels;
        private IList<IClientSessionChannel> listenerChannels;

        public TTPushManager(IMarketToolsAppService iMarketToolsAppService, IOptionsMonitor<TeletraderPushOptions> iTeletraderPushOptions, ITTPushMessageListener iTTPushMessageListener, IMainThread iMainThread, ILogger<TTPushManager> iLogger)
        {
            this.iMarketToolsAppService = iMarketToolsAppService ?? throw new ArgumentNullException(nameof(iMarketToolsAppService));
            this.iTTPushMessageListener = iTTPushMessageListener ?? throw new ArgumentNullException(nameof(iTTPushMessageListener));
            this.iTeletraderPushOptions = iTeletraderPushOptions ?? throw new ArgumentNullException(nameof(iTeletraderPushOptions));
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        /// <summary>
        /// Returns a completed task at once, so callers cannot await the connection or see its
        /// errors; those only reach the log.
        /// </summary>
        public Task ConnectAsync(IList<Asset> assets, TTPushType pushType)
        {
            Disconnect();

            if (client == null || !client.Connected)
            {
                // New lists for the new client, so channels from an earlier client are not touched
                // again.
                subscribedChannels = new List<IClientSessionChannel>();
                listenerChannels = new List<IClientSessionChannel>();

                // Do not await
                _ = iMainThread.InvokeOnMainThreadAsync(async () =>
                {
                    // The handshake runs before any symbol subscription, and the subscriptions use
                    // the client that InitializeClientAsync just assigned.
                    try
                    {
                        await InitializeClientAsync(pushType);
                        SubscribeToPush(assets);
                    }
                    catch (Exception ex)
                    {
                        iLogger.LogError(ex, "An error occurred connecting to TeleTrader");
                    }
                });
            }
            return Task.CompletedTask;

        }

        public void Disconnect()
        {
            if (client != null && client.Connected)
            {
                // The unsubscribe runs later on the main thread over subscribedChannels, while the
                // disconnect and the clearing of the field happen at once on this thread.
                _ = iMainThread.InvokeOnMainThreadAsync(UnsubscribeFromPush);
                client.Disconnect();
                client = null;
            }
        }

        private async Task InitializeClientAsync(TTPushType pushType)
        {
            // Long polling is the only transport offered to the server.
            var transports = new List<ClientTransport>() { new LongPollingTransport(null) };
            client = new BayeuxClient(iTeletraderPushOptions.CurrentValue.Url, transports);
            AddListeners();
            // An empty or whitespace token stops the connect before any handshake; the exception
            // reaches the catch in ConnectAsync.
            var token = await iMarketToolsAppService.GetPushTokenAsync();
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new Exception("Error obtaining token for TeleTrader Push handshake");
            }
            var options = GetHandshakeOptions(token, pushType);
            client.Handshake(options);
        }

        private void AddListeners()
        {
            // The same listener gets connect, disconnect and subscribe meta messages and hands
            // them to its strategies.
            var channelMetaConnect = client.GetChannel(TTPushChannelConst.MetaConnect);
            channelMetaConnect.AddListener(iTTPushMessageListener);
            listenerChannels.Add(channelMetaConnect);

            var channelMetaDisconnect = client.GetChannel(TTPushChannelConst.MetaDisconnect);
            channelMetaDisconnect.AddListener(iTTPushMessageListener);
            listenerChannels.Add(channelMetaDisconnect);

            var channelMetaSubscribe = client.GetChannel(TTPushChannelConst.MetaSubscribe);
            channelMetaSubscribe.AddListener(iTTPushMessageListener);
            listenerChannels.Add(channelMetaSubscribe);
        }

        private void SubscribeToPush(IList<Asset> assets)
        {
            foreach (var asset in assets)
            {
                // Strips the "tts-" prefix that the tick converter adds back, so "tts-12345"
                // becomes channel "/teletrader/symbols/12345"; assets without a provider code are
                // skipped.
                var providerCode = asset.ProviderCode?.Replace("tts-", "");
                if (providerCode != null)
                {
                    var symbolChannel = client.GetChannel($"{TTPushChannelConst.Subscribe}/{providerCode}");
                    symbolChannel.Subscribe(iTTPushMessageListener);
                    subscribedChannels.Add(symbolChannel);
                }
            }
        }

        private void UnsubscribeFromPush()
        {
            foreach (var channel in subscribedChannels)
            {
                channel.Unsubscribe();
            }
            subscribedChannels.Clear();
        }

        /// <summary>
        /// Pre-increment: the first handshake gets 1, the next 2.
        /// </summary>
        private int GetNextMessageId() => ++messageId;

        private Dictionary<string, object> GetHandshakeOptions(string authToken, TTPushType pushType)
        {
            // Fills the placeholders in the configured template: a fixed list of symbol fields,
            // the token, the push type name and a fresh message id, then parses the result as a
            // JSON object.
            var handshakeJson = iTeletraderPushOptions.CurrentValue.HandshakeOptionsJson
                                                      .Replace("{SYMBOL_FIDS}", "ask,bid,change,changePercent,dateTime,high,last,low,open,tradeVolume,volume")
                                                      .Replace("{AUTH_TOKEN}", authToken)
                                                      .Replace("{PUSH_TYPE}", pushType.ToString())
                                                      .Replace("{MESSAGE_ID}", GetNextMessageId().ToString());

            return JsonConvert.DeserializeObject<Dictionary<string, object>>(handshakeJson);
        }
    }
}
