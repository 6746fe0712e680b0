// Stand-in for CometD.NetCore's IMessage: one Bayeux message, its JSON fields by name.
namespace CometD.NetCore.Bayeux
{
    public interface IMessage : IDictionary<string, object>
    {
        /// <summary>
        /// The channel the message was sent on, e.g. /meta/connect or /teletrader/symbols/12345.
        /// </summary>
        string Channel { get; }

        /// <summary>
        /// The payload of a message on a service or broadcast channel.
        /// </summary>
        object Data { get; }

        /// <summary>
        /// Whether a reply on a meta channel reports success.
        /// </summary>
        bool Successful { get; }
    }
}
