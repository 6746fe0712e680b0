/*
 * Maps a gateway post tag response to the app's PostTag object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPostTagMapper
    {
        PostTag Convert(PostTagResponse source);
    }
}
