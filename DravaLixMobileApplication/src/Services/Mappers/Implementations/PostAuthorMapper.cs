/*
 * Maps a post author from the gateway into the app's PostAuthor, keeping only its id and name;
 * null input gives null.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class PostAuthorMapper : IPostAuthorMapper
    {
        public PostAuthor Convert(PostAuthorResponse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PostAuthor()
            {
                Id = source.Id,
                Name = source.Name
            };
        }
    }
}
