/*
 * Maps one gateway candlestick response to the app's Candlestick object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ICandleStickMapper
    {
        Candlestick Convert(CandlestickResponse source);
    }
}
