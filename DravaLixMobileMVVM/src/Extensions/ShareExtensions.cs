/*
 * Shares a post's link through an IShare service. The share title is a localized "Share" followed
 * by the post type in quotes, for example Share "<ForexNews text>" for a news post. The call does
 * nothing for a null post, and any failure during the share is caught and discarded.
 */
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Share.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Resources.Localization;
using System;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.Extensions
{
    public static class ShareExtensions
    {
        public static async Task RequestPostAsync(this IShare iShare, SimplePostModel post)
        {
            // Every exception is caught, including any thrown by RequestAsync, so the awaiting
            // caller never sees a failure.
            try
            {
                if (post == null) return;

                // Only News and Analysis have a label. Any other PostType gives an empty label, so
                // the title ends in an empty pair of quotes.
                string contentType = post.Type switch
                {
                    PostType.News => AppResources.ForexNews,
                    PostType.Analysis => AppResources.ForexAnalysis,
                    _ => string.Empty,
                };
                // When Url is null the request's Uri is null rather than an empty string.
                var shareRequest = new ShareTextRequest
                {
                    Title = AppResources.Share + ' ' + '"' + contentType + '"',
                    Uri = post.Url?.ToString()
                };

                await iShare.RequestAsync(shareRequest);
            }
            catch (Exception)
            {

            }
        }
    }
}
