/*
 * Copies the client's post filter into the gateway request unchanged: categories, tags, culture,
 * search query and page size; null gives null.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Requests;

    public class PostFilterMapper : IPostFilterMapper
    {
        public PostFilterRequest Convert(PostFilter source)
        {
            if (source == null)
            {
                return null;
            }

            return new PostFilterRequest()
            {
                Categories = source.Categories,
                Tags = source.Tags,
                CultureName = source.CultureName,
                Query = source.Query,
                Take = source.Take
            };
        }
    }
}
