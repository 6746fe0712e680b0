/*
 * Maps a gateway post company response to the app's PostCompany object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPostCompanyMapper
    {
        PostCompany Convert(PostCompanyResponse source);
    }
}
