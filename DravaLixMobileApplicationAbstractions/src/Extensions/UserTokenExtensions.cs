/*
 * Adds an expiry check to UserToken.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;

namespace DravaLix.Mobile.Application.Abstractions.Extensions
{
    public static class UserTokenExtensions
    {
        public static bool HasExpired(this UserToken source)
        {
            // A null token counts as expired.
            if (source == null) return true;
            // DateTime comparison ignores Kind, so ExpirationTime must hold a UTC value. A time
            // exactly equal to now is not yet expired.
            return source.ExpirationTime < DateTime.UtcNow;
        }
    }
}
