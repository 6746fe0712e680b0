using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    /// <summary>
    /// Service layer for posts.
    /// </summary>
    public class PostAppService : IPostAppService
    {
        #region Dependencies

        /// <summary>
        /// Interface of Rest service for the post controller.
        /// </summary>
        private readonly IPostRest iPostRest;

        /// <summary>
        /// Interface of post filter mapper.
        /// </summary>
        private readonly IPostFilterMapper iPostFilterMapper;

        /// <summary>
        /// Interface of post list item mapper.
        /// </summary>
        private readonly IPostListItemMapper iPostListItemMapper;

        /// <summary>
        /// Interface of post details item mapper.
        /// </summary>
        private readonly IPostDetailsMapper iPostDetailsMapper;

        /// <summary>
        /// Interface of Highlight Response mapper.
        /// </summary>
        private readonly IHighlightResponseMapper iHighlightResponseMapper;

        /// <summary>
        /// <see cref="IOptionsMonitor{ApplicationOptions})"/>.
        /// </summary>
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;

        /// <summary>
        /// <see cref="IHighlightsCachedService"/>.
        /// </summary>
        private readonly IHighlightsCachedService iHighlightsCachedService;

        /// <summary>
        /// <see cref="IBasicSettingsService"/>.
        /// </summary>
        private readonly IBasicSettingsService iBasicSettingsService;

        /// <summary>
        /// <see cref="IUserManager"/>.
        /// </summary>
        private readonly IUserManager iUserManager;

        /// <summary>
        /// <see cref="Highlight"/>.
        /// </summary>
        private Highlight premiumHighlight;
        #endregion Dependencies

        /// <summary>
        /// Constructor of <see cref="PostAppService"/>.
        /// </summary>
        /// <param name="iPostRest">Interface of Rest service for the post controller.</param>
        /// <param name="iPostFilterMapper">Interface of post filter mapper.</param>
        /// <param name="iPostListItemMapper">Interface of post list item mapper.</param>
        /// <param name="iPostDetailsMapper">Interface of post details item mapper.</param>
        /// <param name="iHighlightResponseMapper">Interface of Highlight Response mapper.</param>
        /// <param name="iApplicationOptions"><see cref="IOptionsMonitor{ApplicationOptions})"/>.</param>
        /// <param name="iHighlightsCachedService"><see cref="IHighlightsCachedService"/>.</param>
        /// <param name="iBasicSettingsService"><see cref="IBasicSettingsService"/>.</param>
        /// <param name="iUserManager"><see cref="IUserManager"/>.</param>
        public PostAppService(IPostRest iPostRest,
                              IPostFilterMapper iPostFilterMapper,
                              IPostListItemMapper iPostListItemMapper,
                              IPostDetailsMapper iPostDetailsMapper,
                              IHighlightResponseMapper iHighlightResponseMapper,
                              IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                              IHighlightsCachedService iHighlightsCachedService,
                              IBasicSettingsService iBasicSettingsService,
                              IUserManager iUserManager)
        {
            this.iPostRest = iPostRest ?? throw new ArgumentNullException(nameof(iPostRest));
            this.iPostFilterMapper = iPostFilterMapper ?? throw new ArgumentNullException(nameof(iPostFilterMapper));
            this.iPostListItemMapper = iPostListItemMapper ?? throw new ArgumentNullException(nameof(iPostListItemMapper));
            this.iPostDetailsMapper = iPostDetailsMapper ?? throw new ArgumentNullException(nameof(iPostDetailsMapper));
            this.iHighlightResponseMapper = iHighlightResponseMapper ?? throw new ArgumentNullException(nameof(iHighlightResponseMapper));
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iHighlightsCachedService = iHighlightsCachedService ?? throw new ArgumentNullException(nameof(iHighlightsCachedService));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
        }

        /// <summary>
        /// Gets all posts by a specific post filter.
        /// </summary>
        /// <param name="request"><see cref="PostFilter"/>.</param>
        /// <returns>Post list item.</returns>
        public async Task<IEnumerable<PostListItem>> GetAsync(PostFilter request)
        {
            PostFilterRequest postFilterRequest = iPostFilterMapper.Convert(request);
            var posts = await iPostRest.GetAsync(postFilterRequest);
            return posts?.Select(x => iPostListItemMapper.Convert(x));
        }

        /// <summary>
        /// Gets a post by culture and its id.
        /// </summary>
        /// <param name="cultureName">CultureName.</param>
        /// <param name="id"><see cref="PostListItem.Id"/>.</param>
        /// <returns><see cref="PostDetails"/>.</returns>
        public async Task<PostDetails> GetAsync(string cultureName, Guid id)
        {
            // Normalises the culture before calling the API; see GetCulture.
            string culture = GetCulture(cultureName);

            var postDetailsResponse = await iPostRest.GetAsync(culture, id);

            if (postDetailsResponse is null)
            {
                return null;
            }

            // Recording is fetched in a second call and attached to the response before mapping,
            // so the mapper sees it.
            postDetailsResponse.Recording = await iPostRest.GetRecordingAsync(id);

            return iPostDetailsMapper.Convert(postDetailsResponse);
        }

        /// <summary>
        /// Get highlight list by a specific culture and type.
        /// </summary>
        /// <param name="cultureName">CultureName.</param>
        /// <param name="postType"><see cref="PostType"/>.</param>
        /// <returns>Highlights list.</returns>
        public async Task<IEnumerable<Highlight>> GetHighlightAsync(string cultureName, PostType? postType)
        {
            // No type means no list at all (null), not an empty list.
            if (!postType.HasValue)
            {
                return null;
            }

            // The cached highlights hold every post type; filtering by type happens afterwards, so
            // one fetch serves all types.
            IEnumerable<Highlight> posts = iHighlightsCachedService.Get();

            if (posts.IsNullOrEmpty())
            {
                // On a cache miss, this fetches for the given culture and caches the result
                // regardless of culture, so a later call in another culture reuses it.
                string culture = GetCulture(cultureName);
                var response = await iPostRest.GetHighlightAsync(culture);

                posts = response?.Select(x => iHighlightResponseMapper.Convert(x));

                // A null or empty result is stored too, so the next call tries the web again.
                iHighlightsCachedService.Set(posts);
            }

            // Anything but a confirmed premium user, including no user, gets the promotional
            // highlight.
            User user = await iUserManager.GetCurrentUserAsync(false);

            if (user?.IsPremium != true)
            {
                // Rebuilt on each call from the campaign's editorial highlight and the requested
                // type; stored in a field shared by concurrent calls.
                premiumHighlight = iHighlightResponseMapper.Convert(iBasicSettingsService.Settings.Campaign.EditorialHighlight, postType.Value);
            }
            else
            {
                premiumHighlight = null;
            }

            var list = posts?.Where(x => x.Type == postType.Value).ToList();

            if (!list.IsNullOrEmpty() && premiumHighlight != null)
            {
                // Example: a list of 5 gives an index from 1 to 3, so the promotion is never first
                // or last. Lists of 1 or 2 give no position and get no promotion.
                int? index = GetHighlightPosition(list.Count);
                if (index != null)
                {
                    list.Insert(index.Value, premiumHighlight);
                }
            }

            return list;
        }

        /// <summary>
        /// Get culture.
        /// </summary>
        /// <param name="cultureName">CultureName.</param>
        /// <returns>Formatted culture.</returns>
        private string GetCulture(string cultureName)
        {
            // Null, empty or blank culture falls back to the configured default.
            if (cultureName.IsNullOrWhiteSpace())
            {
                return iApplicationOptions.CurrentValue.DefaultCultureName;
            }

            // Simplified Chinese requests are served with the zh-HK culture.
            if (cultureName.Equals("zh-CN", StringComparison.OrdinalIgnoreCase))
            {
                return "zh-HK";
            }

            return cultureName;
        }

        /// <summary>
        /// Get highlight position.
        /// </summary>
        /// <param name="length">Length.</param>
        /// <returns>Randome position.</returns>
        private int? GetHighlightPosition(int length)
        {
            try
            {
                Random r = new Random();
                // Random.Next throws when the upper bound is below the lower, that is for length
                // under 2, which the catch maps to null.
                return r.Next(1, length - 1);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }
    }
}
