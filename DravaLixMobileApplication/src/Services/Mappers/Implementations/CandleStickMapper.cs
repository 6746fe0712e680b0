/*
 * Turns one candlestick from the gateway into the app's Candlestick by copying period, open, high,
 * low, close, volume and timestamp unchanged.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class CandleStickMapper : ICandleStickMapper
    {
        public Candlestick Convert(CandlestickResponse source)
        {
            // Null input maps to null instead of throwing.
            if (source == null)
            {
                return null;
            }

            return new Candlestick()
            {
                PeriodType = source.PeriodType,
                Close = source.Close,
                DateTime = source.DateTime,
                High = source.High,
                Low = source.Low,
                Open = source.Open,
                Volume = source.Volume
            };
        }
    }
}
