/*
 * Contract that builds an application User from an access-token string.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IUserMapper
    {
        User Convert(string accessToken);
    }
}
