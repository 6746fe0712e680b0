/*
 * Turns live tick messages into TickMessageModel values, and those into single-point candlesticks
 * for charting. Both conversions return null for null input.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class TickMessageMapper : ITickMessageMapper
    {
        public TickMessageModel Convert(TickMessage source)
        {
            if (source == null) {
                return null;
            }

            var destination = new TickMessageModel() {
                DateTime            = source.DateTime,
                Open                = source.Open,
                High                = source.High,
                Low                 = source.Low,
                Volume              = source.Volume,
                Change              = source.Change,
                ChangePercent       = source.ChangePercent,
                Last                = source.Last,
                ProviderCode        = source.ProviderCode
            };

            return destination;
        }

        /// <summary>
        /// Builds a flat candle from one tick: open, high, low and close all take the tick's Last
        /// price, so a tick with Last 1.2345 gives a zero-height candle at 1.2345. The tick's own
        /// Open, High and Low are not used, and PeriodType is always 'INTRADAY 1'.
        /// </summary>
        public CandlestickModel Convert(TickMessageModel source)
        {
            if (source == null) {
                return null;
            }

            var destination = new CandlestickModel()
            {
                DateTime    = source.DateTime,
                Open        = source.Last,
                High        = source.Last,
                Low         = source.Last,
                Close       = source.Last,
                PeriodType  = "INTRADAY 1"
            };

            return destination;
        }
    }
}
