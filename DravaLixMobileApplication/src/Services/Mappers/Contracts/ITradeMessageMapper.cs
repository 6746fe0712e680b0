/*
 * Contract that turns a gateway trade-message response into the application's trade content
 * object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ITradeMessageMapper
    {
        SignalMessageTradeContent Convert(SignalTradeMessageResponse source);
    }
}
