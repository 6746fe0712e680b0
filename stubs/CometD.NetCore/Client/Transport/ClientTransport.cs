// Stand-in for CometD.NetCore's ClientTransport: the way a client session sends Bayeux messages to the server.
using CometD.NetCore.Bayeux;

namespace CometD.NetCore.Client.Transport
{
    public abstract class ClientTransport
    {
        internal ClientTransport(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The Bayeux connection type, as offered in the handshake and named in each connect.
        /// </summary>
        internal string Name { get; }

        /// <summary>
        /// Sends one batch of messages and answers the messages the server sent back; the server
        /// may hold the request open for up to <paramref name="serverWait"/>.
        /// </summary>
        internal abstract Task<IList<IMessage>> SendAsync(string url, IEnumerable<IDictionary<string, object>> messages, TimeSpan serverWait, CancellationToken cancellationToken);
    }
}
