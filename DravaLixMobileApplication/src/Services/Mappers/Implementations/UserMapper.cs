/*
 * Builds a User from the claims in a JWT access token. It reads the user id, premium flag and
 * email claims, and reads the premium expiry only for premium users. A blank or null token gives
 * an empty User, not null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using System;
using System.IdentityModel.Tokens.Jwt;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class UserMapper : IUserMapper
    {
        private const string userId = "UserId";
        private const string isPremium = "IsPremium";
        private const string email = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress";
        private const string premiumExp = "PremiumExp";

        public User Convert(string accessToken)
        {
            if (string.IsNullOrWhiteSpace(accessToken))
            {
                return new User();
            }

            // ReadJwtToken throws if the string is not a well-formed JWT.
            var jwt = new JwtSecurityTokenHandler().ReadJwtToken(accessToken);

            // Each claim must be present and parseable. A missing claim throws
            // KeyNotFoundException, and a badly formatted value throws FormatException.
            var user = new User
            {
                Id = Guid.Parse(jwt.Payload[userId].ToString()),
                IsPremium = bool.Parse(jwt.Payload[isPremium].ToString()),
                Email = jwt.Payload[email].ToString(),
                AccessToken = accessToken
            };

            if (user.IsPremium == true)
            {
                // The expiry claim holds seconds since the Unix epoch. For non-premium users the
                // expiration date keeps its default.
                user.PremiumExpirationDate = DateTimeExtensions.FromUnixTimeSeconds(long.Parse(jwt.Payload[premiumExp].ToString()));
            }

            return user;
        }
    }
}
