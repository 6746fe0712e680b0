/*
 * Thin layer over the bookmark repository. Add and remove catch any exception and log a warning,
 * so callers get no sign of failure. Get passes straight through, so its errors reach the caller.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class BookmarkAppService : IBookmarkAppService
    {
        private readonly ILogger<BookmarkAppService> iLogger;
        private readonly IBookmarkRepository iBookmarkRepository;

        public BookmarkAppService(ILogger<BookmarkAppService> iLogger, IBookmarkRepository iBookmarkRepository)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iBookmarkRepository = iBookmarkRepository ?? throw new ArgumentNullException(nameof(iBookmarkRepository));
        }

        public async Task AddAsync(PostListItem post)
        {
            try
            {
                await iBookmarkRepository.AddAsync(post);
            }
            catch (Exception exception)
            {
                // The error is logged as a warning and swallowed; the task completes normally.
                iLogger.LogWarning(exception, "There was an error bookmarking the post '{0}'", post.BusinessId);
            }
        }

        public Task<IEnumerable<PostListItem>> GetAsync(PostType? type = null)
        {
            // The type filter, including null, is passed to the repository unchanged, with no
            // error handling.
            return iBookmarkRepository.GetAsync(type);
        }

        public async Task RemoveAsync(Guid postId)
        {
            try
            {
                // Failures here are logged and swallowed, just as in AddAsync.
                await iBookmarkRepository.RemoveAsync(postId);
            }
            catch (Exception exception)
            {
                iLogger.LogWarning(exception, "There was an error bookmarking the post '{0}'", postId);
            }
        }
    }
}
