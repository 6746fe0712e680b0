/*
 * Maps news and analysis posts between the application's list and detail records and
 * SimplePostModel. List items are mapped field by field, with addresses kept only when absolute,
 * and can be mapped back the same way. Post details also get their HTML styled through the
 * injected IHtmlStylerService, a medium image picked from the image dictionary, a video address
 * and tag names. The post type comes from the category text for list items and from the
 * contentType argument for details.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http.Headers;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Services.Contracts;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public partial class NewsModelMapper : INewsModelMapper
    {
        /// <summary>
        /// Set once in the constructor, which rejects null; only the PostDetails conversion uses
        /// it.
        /// </summary>
        private readonly IHtmlStylerService iHtmlStylerService;

        public NewsModelMapper(IHtmlStylerService iHtmlStylerService)
        {
            this.iHtmlStylerService = iHtmlStylerService ?? throw new ArgumentNullException(nameof(iHtmlStylerService));
        }

        public SimplePostModel Convert(PostListItem source)
        {
            // Same as the two-argument overload with the post not bookmarked.
            return Convert(source, false);
        }

        /// <summary>
        /// List items carry no HTML; the detail is loaded when the post opens. Relative or missing
        /// URLs leave the Uri fields null.
        /// </summary>
        public SimplePostModel Convert(PostListItem source, bool isBookmarked)
        {
            if (source == null) {
                return null;
            }

            // Tags is always a collection, empty when the source has none, and Action is always
            // Detail.
            var destination = new SimplePostModel() {
                Id                          = source.BusinessId,
                Title                       = source.Title,
                AuthorName                  = source.AuthorName,
                CompanyName                 = source.CompanyName,
                AuthorImageUrl              = ToAbsoluteUri(source.AuthorImageUrl),
                PublicationDate             = source.PublicationTime,
                TimeSincePublication        = source.GetTimeSincePublication(),
                ImageUrl                    = ToAbsoluteUri(source.ImageUrl),
                Tags                        = new ObservableCollection<string>(source.Tags ?? new System.Collections.Generic.List<string>()),
                Url                         = ToAbsoluteUri(source.FullUrl),
                IsBookmarked                = isBookmarked,
                IsPremium                   = source.IsPremium,
                Action                      = ActionType.Detail
            };

            // The category is carried across by enum name, as for highlights.
            if (Enum.TryParse(source.Category, true, out PostType postType)) {
                // Matching ignores case, so 'news' resolves to PostType.News; an unknown category
                // leaves Type at its default.
                destination.Type = postType;
            }

            return destination;
        }

        /// <summary>
        /// Builds the model for an opened post. Unlike the list mapping it sets no Id, and the
        /// author image and Url are parsed with new Uri, which throws on a relative or malformed
        /// address; source.Url must also be non-null. Only the exact text 'news' gives News; any
        /// other contentType, including 'News', gives Analysis.
        /// </summary>
        public SimplePostModel Convert(PostDetails source, string authorImageUrl, string contentType)
        {
            if (source == null) {
                return null;
            }

            var destination = new SimplePostModel() {
                Title                       = source.Title,
                AuthorName                  = source.Author?.Name,
                CompanyName                 = source.Company?.Name,
                AuthorImageUrl              = authorImageUrl != null ? new Uri(authorImageUrl) : null,
                PublicationDate             = source.PublicationDate,
                ImageUrl                    = GetImageUrl(source.Image),
                VideoUrl                    = GetVideoUrl(source.Video),
                Tags                        = GetTagsName(source.Tags),
                Url                         = new Uri(source.Url),
                HtmlContent                 = iHtmlStylerService.ApplyStyle(source.HTML, Enums.HtmlStylerInputType.News, true),
                Type                        = contentType == "news" ? PostType.News : PostType.Analysis,
                Action                      = ActionType.Detail
            };

            return destination;
        }

        /// <summary>
        /// Maps a model back to a list item. Category is the enum name of Type, which the forward
        /// mapping parses back ignoring case; a null Tags gives an empty list, and addresses are
        /// copied only when absolute, otherwise left unset.
        /// </summary>
        public PostListItem Convert(SimplePostModel source)
        {
            if (source == null) {
                return null;
            }

            var destination = new PostListItem() {
                BusinessId              = source.Id,
                Title                   = source.Title,
                AuthorName              = source.AuthorName,
                CompanyName             = source.CompanyName,
                PublicationTime         = source.PublicationDate,
                Category                = source.Type.ToString(),
                Tags                    = source.Tags?.ToList() ?? new System.Collections.Generic.List<string>(),
                IsPremium               = source.IsPremium
            };

            if (source.AuthorImageUrl != null && source.AuthorImageUrl.IsAbsoluteUri) {
                destination.AuthorImageUrl = source.AuthorImageUrl.AbsoluteUri;
            }

            if (source.ImageUrl != null && source.ImageUrl.IsAbsoluteUri) {
                destination.ImageUrl = source.ImageUrl.AbsoluteUri;
            }

            if (source.Url != null && source.Url.IsAbsoluteUri) {
                 destination.FullUrl = source.Url.AbsoluteUri;
            }

            return destination;
        }

        /// <summary>
        /// Collects each tag's name in order; tags must not be null, since the loop enumerates it
        /// directly.
        /// </summary>
        private ObservableCollection<string> GetTagsName(System.Collections.Generic.IEnumerable<PostTag> tags)
        {
            ObservableCollection<string> tagsNames = new ObservableCollection<string>();

            foreach (var tag in tags) {
                tagsNames.Add(tag.Name);
            }

            return tagsNames;
        }

        /// <summary>
        /// Picks the 'Url_Medium' entry from the image variants; a missing key gives null, while a
        /// present value is parsed with new Uri and must be an absolute address.
        /// </summary>
        private static Uri GetImageUrl(System.Collections.Generic.IDictionary<string, string> source)
        {
            if (source == null) {
                return null;
            }

            source.TryGetValue("Url_Medium", out string url);

            return url != null ? new Uri(url) : null;
        }

        /// <summary>
        /// Returns null instead of throwing for null, empty, relative or malformed input, e.g.
        /// '/img/a.png' gives null.
        /// </summary>
        private static Uri ToAbsoluteUri(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri : null;
        }

        /// <summary>
        /// Only the video link is kept on the model; the duration is not shown for posts.
        /// </summary>
        private static Uri GetVideoUrl(Video video)
        {
            if (string.IsNullOrEmpty(video?.VideoUrl)) {
                return null;
            }

            // Only the address part of FillVideo's pair is used; the minutes are discarded.
            var (videoUrl, _) = FillVideo(video.VideoUrl, video.Duration);

            return ToAbsoluteUri(videoUrl);
        }

        /// <summary>
        /// Returns the address together with the duration in whole minutes; integer division
        /// truncates, so 150 seconds gives 2.
        /// </summary>
        private static (string, int) FillVideo(string videoUrl, int duration)
        {
            string videoUrlParsed = videoUrl.Replace("https://youtu.be/", "https://youtu.be/");

            const int secondsToMinutes = 60;

            int durationInMinutes = duration / secondsToMinutes;

            return (videoUrlParsed, durationInMinutes);
        }
    }
}
