/*
 * Counts the articles a user has opened against the monthly free limit from IPayWallService. The
 * read post ids and the next reset time are kept in memory and mirrored to user preferences. The
 * constructor loads both from preferences. Each read check first clears the list once the reset
 * time has passed, and an article is added only while free articles remain.
 */
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.MainThread;
using System.Linq;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class PremiumPostPayWallService : IPremiumPostPayWallService
    {
        private readonly IUserPreferences iUserPreferences;
        private readonly IMainThread iMainThread;
        private readonly IPayWallService iPayWallService;
        private readonly ILogger<PremiumPostPayWallService> iLogger;

        private List<Guid> postIdsRead;
        private DateTime nextExpirationAt;

        public PremiumPostPayWallService(IPayWallService iPayWallService, IUserPreferences iUserPreferences, IMainThread iMainThread, ILogger<PremiumPostPayWallService> iLogger)
        {
            this.iUserPreferences = iUserPreferences ?? throw new ArgumentNullException(nameof(iUserPreferences));
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iPayWallService = iPayWallService ?? throw new ArgumentNullException(nameof(iPayWallService));

            this.iUserPreferences.PostPayWallPreference ??= new PostPayWallPreference();

            postIdsRead = this.iUserPreferences.PostPayWallPreference.PostIdsRead ?? new List<Guid>();

            nextExpirationAt = this.iUserPreferences.PostPayWallPreference.NextExpirationAt;
        }

        public int GetFreeRemainingArticles()
        {
            // Example: a limit of 5 with 3 stored ids gives 2. The result is negative when the
            // list holds more ids than the limit.
            return iPayWallService.FreeArticlesLimit - postIdsRead.Count;
        }

        public bool IsArticleRead(Guid postId)
        {
            // Once the stored expiration time is reached, the list is cleared and a new expiration
            // is set before the lookup.
            if (DateTime.UtcNow >= nextExpirationAt)
            {
                ResetArticlesRead();
            }

            return postIdsRead.Contains(postId);
        }

        public void AddArticleToReadList(Guid postId)
        {
            if (IsArticleRead(postId))
            {
                return;
            }

            // IsArticleRead above may already have reset the list, so the remaining count is taken
            // after the monthly reset.
            if (GetFreeRemainingArticles() > 0)
            {
                postIdsRead.Add(postId);

                // Saved on the main thread without awaiting; the in-memory nextExpirationAt is
                // left unchanged here.
                _ = Task.Run(() => iMainThread.InvokeOnMainThreadAsync(() => iUserPreferences.PostPayWallPreference = new PostPayWallPreference
                {
                    PostIdsRead = postIdsRead,
                    NextExpirationAt = DateTime.UtcNow.GetLastDayOfMonth()
                }));
            }
        }

        public void ResetArticlesRead()
        {
            postIdsRead = new List<Guid>();

            nextExpirationAt = DateTime.UtcNow.GetLastDayOfMonth();

            // Unlike AddArticleToReadList, this writes the preference directly on the calling
            // thread.
            iUserPreferences.PostPayWallPreference = new PostPayWallPreference
            {
                PostIdsRead = postIdsRead,
                NextExpirationAt = nextExpirationAt
            };
        }
    }
}
