/*
 * Bookmark store for posts: list them, optionally filtered by PostType, add a post, and remove one
 * by post id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IBookmarkAppService
    {
        /// <summary>
        /// type is nullable and defaults to null when omitted.
        /// </summary>
        Task<IEnumerable<PostListItem>> GetAsync(PostType? type = null);
        Task AddAsync(PostListItem post);
        Task RemoveAsync(Guid postId);
    }
}
