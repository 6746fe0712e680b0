/*
 * Local bookmark store: lists bookmarked posts, optionally by post type, and adds or removes them
 * by post Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface IBookmarkRepository
    {
        Task<IEnumerable<PostListItem>> GetAsync(PostType? type);
        Task AddAsync(PostListItem post);
        Task RemoveAsync(Guid postId);
    }
}
