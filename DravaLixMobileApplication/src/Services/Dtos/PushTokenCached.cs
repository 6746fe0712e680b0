/*
 * Pairs a push token string with the time it expires.
 */
using System;

namespace DravaLix.Mobile.Application.Services.Dtos
{
    public class PushTokenCached
    {
        public string Token { get; set; }

        public DateTime Expiration { get; set; }
    }
}
