using CometD.NetCore.Bayeux.Client;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts
{
    /// <summary>
    /// Listens on the TeleTrader meta and symbol channels and hands each message to its strategy.
    /// </summary>
    public interface ITTPushMessageListener : IMessageListener
    {
    }
}
