/*
 * Highlight cache contract: Set stores a sequence, Get returns it, and Clear empties it.
 */
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IHighlightsCachedService
    {
        void Set(IEnumerable<Highlight> highlights);
        IEnumerable<Highlight> Get();
        void Clear();
    }
}
