/*
 * Holds a push endpoint URL and handshake options kept as raw JSON text.
 */
namespace DravaLix.Mobile.Application.Options
{
    public class TeletraderPushOptions
    {
        public string Url { get; set; }
        public string HandshakeOptionsJson { get; set; }
    }
}
