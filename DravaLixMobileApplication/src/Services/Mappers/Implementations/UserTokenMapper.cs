/*
 * Converts a token response to a UserToken and turns the relative lifetime into an absolute UTC
 * expiry. A null source gives null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class UserTokenMapper : IUserTokenMapper
    {
        public UserToken Convert(UserTokenResponse source)
        {
            return source == null ? default : new UserToken
            {
                AccessToken = source.AccessToken,
                RefreshToken = source.RefreshToken,
                ExpirationTime = DateTime.UtcNow.AddSeconds(source.ExpiresIn),
                TokenType = source.TokenType,
            };
        }
    }
}
