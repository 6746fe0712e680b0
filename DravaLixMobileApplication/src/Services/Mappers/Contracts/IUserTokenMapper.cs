/*
 * Contract that turns a gateway user-token response into the application's UserToken object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IUserTokenMapper
    {
        UserToken Convert(UserTokenResponse source);
    }
}
