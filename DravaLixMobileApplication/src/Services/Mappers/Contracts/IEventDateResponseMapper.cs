/*
 * Maps a gateway event date response to the app's EventDate object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IEventDateResponseMapper
    {
        EventDate Convert(EventDateResponse source);
    }
}
