// Stand-in for CometD.NetCore's client session channel: keeps a channel's listeners and subscribers and hands them its messages.
using System.Diagnostics;
using CometD.NetCore.Bayeux;
using CometD.NetCore.Bayeux.Client;

namespace CometD.NetCore.Client
{
    internal sealed class ClientSessionChannel : IClientSessionChannel
    {
        private readonly BayeuxClient client;
        private readonly List<IMessageListener> listeners = new List<IMessageListener>();
        private readonly List<IMessageListener> subscribers = new List<IMessageListener>();

        public ClientSessionChannel(BayeuxClient client, string id)
        {
            this.client = client;
            Id = id;
        }

        public string Id { get; }

        /// <summary>
        /// Read under the client's lock.
        /// </summary>
        internal bool HasSubscribers => subscribers.Count > 0;

        public void AddListener(IMessageListener listener)
        {
            lock (client.Sync)
            {
                listeners.Add(listener);
            }
        }

        public void Subscribe(IMessageListener listener)
        {
            bool first;
            lock (client.Sync)
            {
                first = subscribers.Count == 0;
                subscribers.Add(listener);
            }
            if (first)
            {
                client.SendSubscription(Id, true);
            }
        }

        public void Unsubscribe()
        {
            bool had;
            lock (client.Sync)
            {
                had = subscribers.Count > 0;
                subscribers.Clear();
            }
            if (had)
            {
                client.SendSubscription(Id, false);
            }
        }

        /// <summary>
        /// Hands the message to every listener and subscriber; one that throws does not keep it
        /// from the others.
        /// </summary>
        internal void Notify(IMessage message)
        {
            IMessageListener[] receivers;
            lock (client.Sync)
            {
                receivers = listeners.Concat(subscribers).ToArray();
            }
            foreach (var receiver in receivers)
            {
                try
                {
                    receiver.OnMessage(this, message);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine($"CometD: a listener of {Id} failed: {ex}");
                }
            }
        }
    }
}
