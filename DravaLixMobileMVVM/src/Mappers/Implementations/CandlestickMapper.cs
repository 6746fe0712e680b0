/*
 * Copies one chart candle into the view-layer candle model: its period, timestamp, open, close,
 * high, low and volume.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class CandlestickMapper : ICandlestickMapper
    {
        public CandlestickModel Convert(Candlestick source)
        {
            // A null candle maps to null. The values are copied without any checks, so their
            // relations, such as high against low, are left as they come in.
            if (source == null) {
                return null;
            }

            var destination = new CandlestickModel() {
                PeriodType          = source.PeriodType,
                DateTime            = source.DateTime,
                Open                = source.Open,
                Close               = source.Close,
                High                = source.High,
                Low                 = source.Low,
                Volume              = source.Volume
            };

            return destination;
        }
    }
}
