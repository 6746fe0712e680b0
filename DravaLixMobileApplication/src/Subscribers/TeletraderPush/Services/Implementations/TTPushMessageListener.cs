/*
 * Routes each CometD message to the first strategy whose IsMatch accepts the message's channel id.
 * The three meta strategies here match the connect, disconnect and subscribe channels and take no
 * action in Execute.
 */
using CometD.NetCore.Bayeux;
using CometD.NetCore.Bayeux.Client;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Constants;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Implementations
{
    public class TTPushMessageListener : ITTPushMessageListener
    {
        private readonly IEnumerable<ITTPushMessageStrategy> messageHandlingStrategies;

        public TTPushMessageListener(IEnumerable<ITTPushMessageStrategy> messageHandlingStrategies)
        {
            this.messageHandlingStrategies = messageHandlingStrategies ?? throw new ArgumentNullException(nameof(messageHandlingStrategies));
        }

        public void OnMessage(IClientSessionChannel channel, IMessage message)
        {
            // Order of the injected strategies decides which one wins when more than one matches;
            // a message no strategy matches is ignored.
            var strategy = messageHandlingStrategies.FirstOrDefault(x => x.IsMatch(channel.Id));
            strategy?.Execute(channel, message);
        }
    }

    public class TTPushMessageMetaConnectStrategy : ITTPushMessageStrategy
    {
        /// <summary>
        /// Matches only the exact /meta/connect path.
        /// </summary>
        public bool IsMatch(string channelId) => channelId == TTPushChannelConst.MetaConnect;

        public void Execute(IClientSessionChannel channel, IMessage message)
        {
        }
    }

    public class TTPushMessageMetaDisconnectStrategy : ITTPushMessageStrategy
    {
        public bool IsMatch(string channelId) => channelId == TTPushChannelConst.MetaDisconnect;

        public void Execute(IClientSessionChannel channel, IMessage message)
        {
        }
    }

    public class TTPushMessageMetaSubscribeStrategy : ITTPushMessageStrategy
    {
        public bool IsMatch(string channelId) => channelId == TTPushChannelConst.MetaSubscribe;

        public void Execute(IClientSessionChannel channel, IMessage message)
        {
        }
    }
}
