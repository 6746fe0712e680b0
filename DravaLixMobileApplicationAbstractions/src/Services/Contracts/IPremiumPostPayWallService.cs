/*
 * Tracks premium articles read, by post id: free articles remaining, a read check, adding to the
 * read list, and a reset.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IPremiumPostPayWallService
    {
        int GetFreeRemainingArticles();
        bool IsArticleRead(Guid postId);
        void AddArticleToReadList(Guid postId);
        void ResetArticlesRead();
    }
}
