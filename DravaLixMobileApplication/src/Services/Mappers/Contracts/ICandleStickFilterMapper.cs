/*
 * Maps an app candlestick filter to the request object sent to the gateway.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Requests;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ICandleStickFilterMapper
    {
        CandlestickFilterRequest Convert(CandlestickFilter source);
    }
}
