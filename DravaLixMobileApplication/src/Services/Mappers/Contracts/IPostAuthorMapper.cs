/*
 * Maps a gateway post author response to the app's PostAuthor object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPostAuthorMapper
    {
        PostAuthor Convert(PostAuthorResponse source);
    }
}
