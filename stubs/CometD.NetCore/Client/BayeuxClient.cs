// Stand-in for CometD.NetCore's BayeuxClient: a Bayeux client session (handshake, long-poll connect, subscribe, unsubscribe, disconnect) that hands incoming messages to the channels' listeners.
using System.Collections.Concurrent;
using System.Diagnostics;
using CometD.NetCore.Bayeux;
using CometD.NetCore.Bayeux.Client;
using CometD.NetCore.Client.Transport;

namespace CometD.NetCore.Client
{
    public class BayeuxClient
    {
        private const string MetaHandshake = "/meta/handshake";
        private const string MetaConnect = "/meta/connect";
        private const string MetaDisconnect = "/meta/disconnect";
        private const string MetaSubscribe = "/meta/subscribe";
        private const string MetaUnsubscribe = "/meta/unsubscribe";

        private static readonly TimeSpan BackoffIncrement = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan MaxBackoff = TimeSpan.FromSeconds(30);

        private readonly string url;
        private readonly ClientTransport transport;
        private readonly ConcurrentDictionary<string, ClientSessionChannel> channels = new ConcurrentDictionary<string, ClientSessionChannel>();

        private State state = State.Disconnected;
        private CancellationTokenSource session;
        private IDictionary<string, object> handshakeFields;
        private string clientId;
        private long lastMessageId;

        // The server's advice: how long to wait between connects and how long it may hold one.
        private TimeSpan interval = TimeSpan.Zero;
        private TimeSpan timeout = TimeSpan.FromSeconds(30);

        public BayeuxClient(string url, IList<ClientTransport> transports)
        {
            this.url = url ?? throw new ArgumentNullException(nameof(url));
            // Only the first transport in the list is used and the server's
            // supportedConnectionTypes are never checked, whereas CometD's client negotiates with
            // the server which of its transports to use.
            transport = transports?.FirstOrDefault() ?? throw new ArgumentException("A transport is required.", nameof(transports));
        }

        private enum State
        {
            Disconnected,
            Handshaking,
            Connected
        }

        internal object Sync { get; } = new object();

        /// <summary>
        /// True from a successful handshake until the session is disconnected or the server
        /// ends it.
        /// </summary>
        public bool Connected
        {
            get
            {
                lock (Sync)
                {
                    return state == State.Connected;
                }
            }
        }

        public IClientSessionChannel GetChannel(string channelId) => channels.GetOrAdd(channelId, id => new ClientSessionChannel(this, id));

        /// <summary>
        /// Starts the session and returns at once: the handshake, and then the long-poll connects,
        /// run in the background until <see cref="Disconnect"/>. The given fields (for example
        /// ext) are added to the handshake message. Subscriptions made before the handshake
        /// succeeds are sent to the server when it does.
        /// </summary>
        public void Handshake(IDictionary<string, object> handshakeFields)
        {
            CancellationToken token;
            lock (Sync)
            {
                if (state != State.Disconnected)
                {
                    return;
                }
                this.handshakeFields = handshakeFields;
                state = State.Handshaking;
                session = new CancellationTokenSource();
                token = session.Token;
            }
            _ = Task.Run(() => RunSessionAsync(token));
        }

        /// <summary>
        /// Ends the session: stops the long poll and, if the session was connected, tells the
        /// server in the background; the reply goes to the /meta/disconnect listeners.
        /// </summary>
        public void Disconnect()
        {
            CancellationTokenSource ending;
            Dictionary<string, object> message = null;
            lock (Sync)
            {
                if (state == State.Disconnected)
                {
                    return;
                }
                if (state == State.Connected)
                {
                    message = NewMessage(MetaDisconnect);
                }
                ending = session;
                session = null;
                clientId = null;
                state = State.Disconnected;
            }

            ending.Cancel();
            if (message != null)
            {
                _ = SendAsync(message);
            }
        }

        /// <summary>
        /// Tells the server about a channel's first subscriber or its last unsubscribe. Before
        /// the handshake has succeeded nothing is sent: the handshake subscribes the channels that
        /// have subscribers then.
        /// </summary>
        internal void SendSubscription(string channelId, bool subscribe)
        {
            Dictionary<string, object> message;
            lock (Sync)
            {
                if (state != State.Connected)
                {
                    return;
                }
                message = NewMessage(subscribe ? MetaSubscribe : MetaUnsubscribe);
                message["subscription"] = channelId;
            }
            _ = SendAsync(message);
        }

        private async Task RunSessionAsync(CancellationToken token)
        {
            var handshook = false;
            var firstConnect = true;
            var backoff = TimeSpan.Zero;

            while (!token.IsCancellationRequested)
            {
                var wait = interval + backoff;
                if (wait > TimeSpan.Zero)
                {
                    try
                    {
                        await Task.Delay(wait, token).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                }

                Dictionary<string, object> request;
                lock (Sync)
                {
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    request = handshook ? ConnectMessage(firstConnect) : HandshakeMessage();
                }

                IList<IMessage> replies;
                try
                {
                    // The first connect asks the server to answer at once; later ones may be held
                    // for the advised timeout.
                    var serverWait = handshook && !firstConnect ? timeout : TimeSpan.Zero;
                    replies = await transport.SendAsync(url, new[] { request }, serverWait, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                    return;
                }
                catch (Exception ex)
                {
                    // A failed handshake or connect is only traced and retried here; CometD's
                    // client also hands a failure reply, with successful false, to that meta
                    // channel's listeners.
                    Trace.WriteLine($"CometD: {request["channel"]} to {url} failed: {ex.Message}");
                    backoff = Min(backoff + BackoffIncrement, MaxBackoff);
                    continue;
                }

                backoff = TimeSpan.Zero;
                var reply = replies.FirstOrDefault(x => x.Channel == (string)request["channel"]);
                var reconnect = ReadAdvice(reply);

                if (!handshook)
                {
                    if (reply?.Successful == true)
                    {
                        List<Dictionary<string, object>> subscriptions;
                        lock (Sync)
                        {
                            if (token.IsCancellationRequested)
                            {
                                return;
                            }
                            clientId = reply.TryGetValue("clientId", out var id) ? id?.ToString() : null;
                            state = State.Connected;
                            subscriptions = SubscribeMessages();
                        }
                        handshook = true;
                        firstConnect = true;
                        Dispatch(replies);
                        if (subscriptions.Count > 0)
                        {
                            _ = SendAsync(subscriptions.ToArray());
                        }
                        continue;
                    }

                    Dispatch(replies);
                    if (reconnect == "none")
                    {
                        EndSession(token);
                        return;
                    }
                    backoff = Min(backoff + BackoffIncrement, MaxBackoff);
                    continue;
                }

                Dispatch(replies);
                firstConnect = false;
                if (reply?.Successful == true)
                {
                    continue;
                }

                switch (reconnect)
                {
                    case "none":
                        EndSession(token);
                        return;
                    case "handshake":
                        // The server no longer knows this client: a new handshake, which
                        // subscribes the current channels again.
                        lock (Sync)
                        {
                            if (token.IsCancellationRequested)
                            {
                                return;
                            }
                            clientId = null;
                            state = State.Handshaking;
                        }
                        handshook = false;
                        break;
                    default:
                        backoff = Min(backoff + BackoffIncrement, MaxBackoff);
                        break;
                }
            }
        }

        /// <summary>
        /// The server asked not to reconnect: the session ends unless Disconnect already ended it.
        /// </summary>
        private void EndSession(CancellationToken token)
        {
            lock (Sync)
            {
                if (!token.IsCancellationRequested)
                {
                    session = null;
                    clientId = null;
                    state = State.Disconnected;
                }
            }
        }

        private async Task SendAsync(params Dictionary<string, object>[] messages)
        {
            try
            {
                var replies = await transport.SendAsync(url, messages, TimeSpan.Zero, CancellationToken.None).ConfigureAwait(false);
                Dispatch(replies);
            }
            catch (Exception ex)
            {
                // A failed subscribe, unsubscribe or disconnect is only traced, so the listeners
                // of that meta channel get no reply; CometD's client hands them a failure reply
                // instead.
                Trace.WriteLine($"CometD: {string.Join(", ", messages.Select(x => x["channel"]))} to {url} failed: {ex.Message}");
            }
        }

        private void Dispatch(IEnumerable<IMessage> messages)
        {
            foreach (var message in messages)
            {
                if (message.Channel != null && channels.TryGetValue(message.Channel, out var channel))
                {
                    channel.Notify(message);
                }
            }
        }

        /// <summary>
        /// Reads the server's advice from a reply and answers its reconnect instruction
        /// ("retry", "handshake" or "none"; null when absent).
        /// </summary>
        private string ReadAdvice(IMessage reply)
        {
            if (reply == null || !reply.TryGetValue("advice", out var value) || value is not IDictionary<string, object> advice)
            {
                return null;
            }
            lock (Sync)
            {
                if (advice.TryGetValue("interval", out var advisedInterval) && advisedInterval != null)
                {
                    interval = TimeSpan.FromMilliseconds(Math.Max(0, Convert.ToDouble(advisedInterval)));
                }
                if (advice.TryGetValue("timeout", out var advisedTimeout) && advisedTimeout != null)
                {
                    timeout = TimeSpan.FromMilliseconds(Math.Max(0, Convert.ToDouble(advisedTimeout)));
                }
            }
            return advice.TryGetValue("reconnect", out var reconnect) ? reconnect as string : null;
        }

        private Dictionary<string, object> HandshakeMessage()
        {
            var message = new Dictionary<string, object>
            {
                ["channel"] = MetaHandshake,
                ["version"] = "1.0",
                ["minimumVersion"] = "1.0",
                ["supportedConnectionTypes"] = new[] { transport.Name },
                ["id"] = NextMessageId()
            };
            if (handshakeFields != null)
            {
                foreach (var field in handshakeFields)
                {
                    message[field.Key] = field.Value;
                }
            }
            return message;
        }

        private Dictionary<string, object> ConnectMessage(bool first)
        {
            var message = NewMessage(MetaConnect);
            message["connectionType"] = transport.Name;
            if (first)
            {
                message["advice"] = new Dictionary<string, object> { ["timeout"] = 0 };
            }
            return message;
        }

        private List<Dictionary<string, object>> SubscribeMessages()
        {
            var messages = new List<Dictionary<string, object>>();
            foreach (var channel in channels.Values.Where(x => x.HasSubscribers))
            {
                var message = NewMessage(MetaSubscribe);
                message["subscription"] = channel.Id;
                messages.Add(message);
            }
            return messages;
        }

        private Dictionary<string, object> NewMessage(string channel) => new Dictionary<string, object>
        {
            ["channel"] = channel,
            ["clientId"] = clientId,
            ["id"] = NextMessageId()
        };

        private string NextMessageId() => Interlocked.Increment(ref lastMessageId).ToString();

        private static TimeSpan Min(TimeSpan a, TimeSpan b) => a < b ? a : b;
    }
}
