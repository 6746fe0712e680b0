/*
 * Copies a client-side candlestick filter into the gateway request shape, field by field, so the
 * SDK can query candle data for one asset and period.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Requests;

    public class CandleStickFilterMapper : ICandleStickFilterMapper
    {
        public CandlestickFilterRequest Convert(CandlestickFilter source)
        {
            // A null filter gives a null request rather than an empty one.
            if (source == null)
            {
                return null;
            }

            return new CandlestickFilterRequest()
            {
                AssetId = source.AssetId,
                PeriodType = source.PeriodType,
                Take = source.Take,
                StartDate = source.StartDate,
                EndDate = source.EndDate
            };
        }
    }
}
