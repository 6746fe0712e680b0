// Stand-in for CometD.NetCore's IMessageListener: receives the messages of the channels it listens to or subscribed.
using CometD.NetCore.Bayeux;

namespace CometD.NetCore.Bayeux.Client
{
    public interface IMessageListener
    {
        void OnMessage(IClientSessionChannel channel, IMessage message);
    }
}
