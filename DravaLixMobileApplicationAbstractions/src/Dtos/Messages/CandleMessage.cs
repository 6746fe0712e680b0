/*
 * Pairs one ChartSettings key with its Candlestick list. Candles has no setter, so the pair is
 * fixed at construction.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class CandleMessage
    {
        public KeyValuePair<ChartSettings, List<Candlestick>> Candles { get; }

        public CandleMessage(KeyValuePair<ChartSettings, List<Candlestick>> candles)
        {
            Candles = candles;
        }
    }
}
