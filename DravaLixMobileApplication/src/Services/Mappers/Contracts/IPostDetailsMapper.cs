/*
 * Maps a gateway post details response to the app's PostDetails object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPostDetailsMapper
    {
        PostDetails Convert(PostDetailsResponse source);
    }
}
