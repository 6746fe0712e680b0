/*
 * Keeps one highlights collection in the injected memory cache under a fixed key, with no expiry
 * set here. Set replaces the entry, Get reads it and Clear removes it.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class HighlightsCachedService : IHighlightsCachedService
    {
        private readonly IMemoryCache iMemoryCache;
        private const string HighlightsCachedKey = "highlights";

        public HighlightsCachedService(IMemoryCache iMemoryCache)
        {
            this.iMemoryCache = iMemoryCache ?? throw new ArgumentNullException(nameof(iMemoryCache));
        }

        public void Set(IEnumerable<Highlight> highlights)
        {
            // The cache holds the reference as given, so a lazy sequence stays lazy when read
            // back.
            iMemoryCache.Set(HighlightsCachedKey, highlights);
        }

        public IEnumerable<Highlight> Get()
        {
            // Yields null when nothing is cached or the entry was cleared; callers must treat null
            // as a miss.
            iMemoryCache.TryGetValue(HighlightsCachedKey, out IEnumerable<Highlight> highlights);

            return highlights;
        }

        public void Clear()
        {
            iMemoryCache.Remove(HighlightsCachedKey);
        }
    }
}
