/*
 * Maps a post's company from the gateway into the app's PostCompany, keeping only its id and name;
 * null input gives null.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class PostCompanyMapper : IPostCompanyMapper
    {
        public PostCompany Convert(PostCompanyResponse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PostCompany()
            {
                Id = source.Id,
                Name = source.Name
            };
        }
    }
}
