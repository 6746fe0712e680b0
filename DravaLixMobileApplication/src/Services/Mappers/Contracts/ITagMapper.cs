/*
 * Maps a gateway tag response to the app's Tag object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ITagMapper
    {
        Tag Convert(TagResponse source);
    }
}
