/*
 * Turns symbol-channel push messages into TickMessage values and publishes them. The CometD
 * message is re-serialized to JSON and read back into TTPushResponse; messages with no data or no
 * last price are dropped. Convert parses the last price and timestamp strictly and returns null
 * when either fails, so a tick is published only when both are valid. Any exception is logged and
 * swallowed so it does not reach the CometD client.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Constants;
using DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Contracts;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace DravaLix.Mobile.Application.Subscribers.TeletraderPush.Services.Implementations
{
    public class TTPushMessageSubscribeStrategy : ITTPushMessageStrategy
    {
        private readonly IPubSub<TickMessage> iPubSub;
        private readonly ILogger<TTPushMessageSubscribeStrategy> iLogger;

        public TTPushMessageSubscribeStrategy(ILogger<TTPushMessageSubscribeStrategy> iLogger, IPubSub<TickMessage> iPubSub)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iPubSub = iPubSub ?? throw new ArgumentNullException(nameof(iPubSub));
        }

        /// <summary>
        /// Case-insensitive prefix match, so every symbol channel such as
        /// "/teletrader/symbols/12345" is handled here.
        /// </summary>
        public bool IsMatch(string channelId) => channelId.StartsWith(TTPushChannelConst.Subscribe, StringComparison.InvariantCultureIgnoreCase);

        public void Execute(CometD.NetCore.Bayeux.Client.IClientSessionChannel channel, CometD.NetCore.Bayeux.IMessage message)
        {
            try
            {
                // Round-tripping through JSON maps the message's channel and data fields onto the
                // typed response by their JSON names.
                var response = JsonConvert.DeserializeObject<TTPushResponse>(JsonConvert.SerializeObject(message));
                if (response.Data != null && !response.Data.Last.IsNullOrEmpty())
                {
                    var tick = Convert(response);
                    if (tick is not null)
                    {
                        iPubSub.Pub(tick);
                    }
                }
            }
            catch(Exception ex)
            {
                iLogger.LogError(ex, "teletrader push message");
            }
        }

        private TickMessage Convert(TTPushResponse source)
        {
            // Last is parsed with NumberStyles.Any and the invariant culture, so "1,234.5" gives
            // 1234.5; the timestamp must match "dd.MM.yyyy HH:mm:ss" exactly, or the tick is
            // dropped.
            if (source?.Data == null || !double.TryParse(source.Data.Last, NumberStyles.Any, CultureInfo.InvariantCulture, out double last) ||
                !DateTime.TryParseExact(source.Data.DateTime, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
            {
                return null;
            }

            return new TickMessage
            {
                ProviderCode = $"tts-{source.Data.SymbolId}",
                Last = last,
                Bid = source.Data.Bid.ToDoubleOrReturnNull(),
                Ask = source.Data.Ask.ToDoubleOrReturnNull(),
                Open = source.Data.Open.ToDoubleOrReturnNull(),
                High = source.Data.High.ToDoubleOrReturnNull(),
                Low = source.Data.Low.ToDoubleOrReturnNull(),
                Change = source.Data.Change.ToDoubleOrReturnNull(),
                ChangePercent = source.Data.ChangePercent.ToDoubleOrReturnNull(),
                DateTime = dateTime,
                Volume = source.Data.Volume.ToIntOrReturnNull()
            };
        }
    }

    /// <summary>
    /// JSON shape of a symbol push message; only channel and data are read.
    /// </summary>
    public class TTPushResponse
    {
        [JsonProperty("channel")]
        public string Channel { get; set; }

        [JsonProperty("data")]
        public TTDataPushResponse Data { get; set; }
    }

    /// <summary>
    /// Price fields arrive as strings and are parsed in Convert.
    /// </summary>
    public class TTDataPushResponse
    {
        [JsonProperty("ask")]
        public string Ask { get; set; }

        [JsonProperty("bid")]
        public string Bid { get; set; }

        [JsonProperty("change")]
        public string Change { get; set; }

        [JsonProperty("changePercent")]
        public string ChangePercent { get; set; }

        [JsonProperty("dateTime")]
        public string DateTime { get; set; }

        [JsonProperty("high")]
        public string High { get; set; }

        [JsonProperty("last")]
        public string Last { get; set; }

        [JsonProperty("low")]
        public string Low { get; set; }

        [JsonProperty("open")]
        public string Open { get; set; }

        [JsonProperty("tradeVolume")]
        public string TradeVolume { get; set; }

        [JsonProperty("volume")]
        public string Volume { get; set; }

        /// <summary>
        /// Numeric id that becomes the suffix of the tick's provider code.
        /// </summary>
        [JsonProperty("symbolId")]
        public int SymbolId { get; set; }

        [JsonProperty("symbolSnapshot")]
        public string SymbolSnapshot { get; set; }
    }
}
