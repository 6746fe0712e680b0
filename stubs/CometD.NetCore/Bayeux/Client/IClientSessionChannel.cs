// Stand-in for CometD.NetCore's IClientSessionChannel: one channel of a client session, with its listeners and subscribers.
namespace CometD.NetCore.Bayeux.Client
{
    public interface IClientSessionChannel
    {
        /// <summary>
        /// The channel name, e.g. /meta/subscribe.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Passes the messages that arrive on this channel to the listener, without telling the
        /// server; used for the meta channels.
        /// </summary>
        void AddListener(IMessageListener listener);

        /// <summary>
        /// Subscribes the session to this channel on the server (with the first subscriber) and
        /// passes the channel's messages to the listener.
        /// </summary>
        void Subscribe(IMessageListener listener);

        /// <summary>
        /// Drops all subscribers of this channel and unsubscribes the session on the server.
        /// </summary>
        void Unsubscribe();
    }
}
