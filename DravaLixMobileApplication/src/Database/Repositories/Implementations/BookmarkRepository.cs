/*
 * Stores bookmarked posts as BookmarkDb rows in the local database, converting to and from
 * PostListItem with the bookmark mapper. AddAsync upserts a post, GetAsync lists bookmarks
 * narrowed to one post type when one is given, and RemoveAsync deletes by id. Only GetAsync takes
 * the semaphore, so reads run one at a time, while adds and removals are not serialized with them.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using Microsoft.Extensions.Logging;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class BookmarkRepository : Contracts.IBookmarkRepository
    {
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly ILogger<CalendarEventFollowRepository> iLogger;
        private readonly IBookmarkDbMapper iBookmarkDbMapper;
        /// <summary>
        /// Created with one slot, so at most one GetAsync runs its query at a time.
        /// </summary>
        private readonly SemaphoreSlim semaphore;

        public BookmarkRepository(
            ILocalDatabaseFactory iLocalDatabaseFactory,
            ILogger<CalendarEventFollowRepository> iLogger,
             IBookmarkDbMapper iBookmarkDbMapper)
        {
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ?? throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iBookmarkDbMapper = iBookmarkDbMapper ?? throw new ArgumentNullException(nameof(iBookmarkDbMapper));

            semaphore = new SemaphoreSlim(1, 1);
        }

        /// <summary>
        /// Because of InsertOrReplaceAsync, bookmarking the same post twice leaves one row holding
        /// the latest data.
        /// </summary>
        public async Task AddAsync(PostListItem post)
        {
            var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();
            var dbEntity = iBookmarkDbMapper.Convert(post);
            await database.InsertOrReplaceAsync(dbEntity);

            this.iLogger.LogDebug("Saved post '{0}'", dbEntity.Id);
        }

        public async Task<IEnumerable<PostListItem>?> GetAsync(PostType? type)
        {
            try
            {
                await semaphore.WaitAsync();

                var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();
                var query = database.Table<BookmarkDb>();

                if (query is null)
                {
                    return null;
                }

                List<BookmarkDb>? bookmarks = null;

                // The type is matched by its ToString text against the stored Category; copying it
                // into a local gives the query a plain string to compare.
                if (type is not null)
                {
                    var category = type.ToString();
                    bookmarks = await query.Where(bookmark => bookmark.Category == category)
                        .ToListAsync();
                }
                else
                {
                    bookmarks = await query.ToListAsync();
                }

                // Reverses the list in place, so rows come back in the opposite of the order the
                // table returned them.
                bookmarks?.Reverse();

                // The Select is lazy, so mapping runs when the caller enumerates, after the
                // semaphore has been released.
                return bookmarks?.Select(post => iBookmarkDbMapper.Convert(post));
            }
            catch (SQLiteException e)
            {
                this.iLogger.LogWarning(e, "Bookmark - GetAsync");
            }
            finally
            {
                semaphore.Release();
            }

            // Reached only after a SQLiteException: the failure is logged as a warning and an
            // empty list is returned, while other exceptions propagate.
            return new List<PostListItem>();
        }

        /// <summary>
        /// Does nothing when no bookmark has that id.
        /// </summary>
        public async Task RemoveAsync(Guid postId)
        {
            var database = await this.iLocalDatabaseFactory.GetDatabaseAsync();
            var bookmark = await database.Table<BookmarkDb>()
                .FirstOrDefaultAsync(x => x.Id == postId);

            if (bookmark is not null)
                await database.DeleteAsync(bookmark);
        }
    }
}
