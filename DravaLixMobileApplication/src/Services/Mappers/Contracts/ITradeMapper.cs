/*
 * Maps a gateway trade response to the app's Trade object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ITradeMapper
    {
        Trade Convert(TradeResponse source);
    }
}
