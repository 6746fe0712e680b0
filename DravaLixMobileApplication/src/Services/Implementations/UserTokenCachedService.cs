/*
 * Caches the signed-in user token in memory in front of secured storage. SetAsync writes storage
 * first, then memory. GetAsync serves from memory and otherwise reads storage once, caching either
 * the token or a marker for its absence; Clear removes both copies.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Framework.Abstractions.SecuredStorage;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class UserTokenCachedService : IUserTokenCachedService
    {
        private readonly ISecuredStorage iSecuredStorage;
        private readonly IMemoryCache iMemoryCache;
        private const string UserTokenCachedKey = "userToken";

        public UserTokenCachedService(ISecuredStorage iSecuredStorage, IMemoryCache iMemoryCache)
        {
            this.iSecuredStorage = iSecuredStorage ?? throw new ArgumentNullException(nameof(iSecuredStorage));
            this.iMemoryCache = iMemoryCache ?? throw new ArgumentNullException(nameof(iMemoryCache));
        }

        /// <summary>
        /// A null token is ignored, leaving any token already stored in place.
        /// </summary>
        public async Task SetAsync(UserToken userToken)
        {
            if (userToken is null)
            {
                return;
            }

            await this.iSecuredStorage.SetAsync(UserTokenCachedKey, userToken);
            this.iMemoryCache.Set(UserTokenCachedKey, new UserTokenCache { UserToken = userToken });
        }

        public async Task<UserToken?> GetAsync()
        {
            // A memory hit returns the wrapper's token, which is null for the absence marker, so
            // storage is not read again until the entry is removed.
            if (this.iMemoryCache.TryGetValue(UserTokenCachedKey, out UserTokenCache userTokenMemory) == true ||
                userTokenMemory?.IsDefault == true)
            {
                return userTokenMemory?.UserToken;
            }

            var result = await this.iSecuredStorage.GetAsync<UserToken?>(UserTokenCachedKey);
            if (result is not null)
            {
                this.iMemoryCache.Set(UserTokenCachedKey, new UserTokenCache { UserToken = result });
            }
            else
            {
                // Caching the absence spares later calls a secured-storage read.
                this.iMemoryCache.Set(UserTokenCachedKey, new UserTokenCache { IsDefault = true });
            }

            return result;
        }

        public void Clear()
        {
            this.iSecuredStorage.Remove(UserTokenCachedKey);
            this.iMemoryCache.Remove(UserTokenCachedKey);
        }

        /// <summary>
        /// Memory-cache entry; IsDefault set to true records that secured storage held no token.
        /// </summary>
        private class UserTokenCache
        {
            public UserToken? UserToken { get; set; }

            public bool IsDefault { get; set; }
        }
    }
}
