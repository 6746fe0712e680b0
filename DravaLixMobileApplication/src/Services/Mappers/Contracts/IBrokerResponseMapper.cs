/*
 * Maps a gateway broker response to the simplified BrokerSimple object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IBrokerResponseMapper
    {
        BrokerSimple Convert(BrokerResponse source);
    }
}
