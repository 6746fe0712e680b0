/*
 * Channel paths for the TeleTrader push client: three Bayeux meta channels and the prefix that
 * symbol channels are built under.
 */
namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Constants
{
    public class TTPushChannelConst
    {
        public const string MetaConnect = "/meta/connect";
        public const string MetaDisconnect = "/meta/disconnect";
        public const string MetaSubscribe = "/meta/subscribe";
        public const string Subscribe = "/teletrader/symbols";
    }
}
