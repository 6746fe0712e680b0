/*
 * Maps a post tag from the gateway into the app's PostTag, keeping only its id and name; null
 * input gives null.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class PostTagMapper : IPostTagMapper
    {
        public PostTag Convert(PostTagResponse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PostTag()
            {
                Id = source.Id,
                Name = source.Name
            };
        }
    }
}
