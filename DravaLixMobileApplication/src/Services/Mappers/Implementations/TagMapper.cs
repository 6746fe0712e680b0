/*
 * Copies a tag's Id and Name into a Tag; a null source gives null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class TagMapper : ITagMapper
    {
        public Tag Convert(TagResponse source)
        {
            return source == null ? default : new Tag
            {
                Id = source.Id,
                Name = source.Name,
            };
        }
    }
}
