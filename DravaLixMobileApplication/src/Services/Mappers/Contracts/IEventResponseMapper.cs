/*
 * Maps a gateway event response to the app's Event object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IEventResponseMapper
    {
        Event Convert(EventResponse source);
    }
}
