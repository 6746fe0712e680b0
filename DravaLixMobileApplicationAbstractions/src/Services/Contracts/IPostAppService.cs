/*
 * Post queries: a filtered list, full details by culture and id, and highlights by culture with an
 * optional PostType.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IPostAppService
    {
        Task<IEnumerable<PostListItem>> GetAsync(PostFilter request);
        Task<PostDetails> GetAsync(string cultureName, Guid id);
        /// <summary>
        /// postType is nullable but has no default value, so callers must pass it explicitly,
        /// possibly as null.
        /// </summary>
        Task<IEnumerable<Highlight>> GetHighlightAsync(string cultureName, PostType? postType);
    }
}
