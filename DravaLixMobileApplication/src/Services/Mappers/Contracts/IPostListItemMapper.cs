/*
 * Maps a gateway post list item response to the app's PostListItem object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPostListItemMapper
    {
        PostListItem Convert(PostListItemResponse source);
    }
}
