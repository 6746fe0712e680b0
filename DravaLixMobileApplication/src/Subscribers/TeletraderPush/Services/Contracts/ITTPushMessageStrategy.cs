/*
 * Contract that pairs a channel-id test with a handler for CometD messages received on a channel.
 */
using CometD.NetCore.Bayeux;
using CometD.NetCore.Bayeux.Client;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts
{
    public interface ITTPushMessageStrategy
    {
        bool IsMatch(string channelId);

        void Execute(IClientSessionChannel channel, IMessage message);
    }
}
