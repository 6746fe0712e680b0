/*
 * Holds an access token, its expiry time, its token type and a refresh token.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class UserToken
    {
        public string AccessToken { get; set; }
        public DateTime ExpirationTime { get; set; }
        public string TokenType { get; set; }
        public string RefreshToken { get; set; }
    }
}
