/*
 * Base view model for screens that list posts under a highlights carousel, with a tag filter and
 * bookmarks. On first initialization it loads the highlights and then the filtered post list. Each
 * result is mapped to SimplePostModel, its image URLs are upsized, a text-ad placeholder is
 * inserted, bookmarked items are marked, and the result is exposed through PostModels and
 * PostHighLightModels. Subclasses supply the categories, post and content types and the title,
 * plus what tapping, bookmarking and searching do. The constructor wires commands to those hooks
 * and starts a timer that recomputes the publication ages shown on posts.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static DravaLix.Mobile.MVVM.AnalyticsScreen.Analytics;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    /// <summary>
    /// Generic over the filter view model type used by the navigation-bar base; the constraint only
    /// requires it to be a ViewModelBase.
    /// </summary>
    public abstract class PostListViewModel<TFilter> : NavigationBarWithFilterViewModel<TFilter>
        where TFilter : ViewModelBase
    {
        #region Fields

        protected readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        protected readonly IPostAppService iPostAppService;
        protected readonly ILocalization iLocalization;
        protected readonly IImageResourcesMapper iImageResourceMapper;
        protected readonly INewsModelMapper iNewsModelMapper;
        protected readonly IHighlightsModelMapper iHighlightsModelMapper;
        protected readonly IAppPreferences iAppPreferences;
        protected readonly IUserPreferences iUserPreferences;
        protected readonly IPubSub<PostCreatedMessage> iPubSub;
        protected readonly IPubSub<PostClearMessage> iPubSubClear;
        protected readonly IKeyboardService iKeyboardService;
        protected readonly ITimerService iTimerService;
        protected readonly IBookmarkAppService iBookmarksAppService;
        protected readonly IShare iShare;
        protected readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        protected readonly IBasicSettingsService iBasicSettingsService;
        private readonly IAlert iAlert;
        protected readonly IHtmlStylerService iHtmlStylerService;
        /// <summary>
        /// Zero-based slot for the text-ad placeholder, so the ad becomes the fourth row when the
        /// list is long enough.
        /// </summary>
        private const int IndexToPlaceAd = 3;
        /// <summary>
        /// Filter used by the most recent LoadPostsAsync call; it is replaced at the start of each
        /// load.
        /// </summary>
        protected PostFilter CurrentFilter;
        private ObservableCollection<SimplePostModel> postModels;
        private ObservableCollection<SimplePostModel> postHighLightModels;
        private DelegateCommand searchTappedCommand;
        private DelegateCommand itemTappedCommand;
        private DelegateCommand<SimplePostModel> itemBookmarkedCommand;
        private DelegateCommand<SimplePostModel> carouselItemTappedCommand;
        private DelegateCommand<SimplePostModel> shareItemCommand;
        private DelegateCommand refreshDataCommand;
        private DelegateCommand premiumHighlightTappedCommand;
        /// <summary>
        /// Cached at construction and re-synced in OnAppearing from the app preferences.
        /// </summary>
        private bool localTimezoneIsActive;
        private SimplePostModel selectedPost;
        protected ITaskHelper taskHelper;
        private string titleValue;
        private bool showWarningAdvice;

        #endregion

        #region Abstract Properties

        /// <summary>
        /// Category sets per culture; GetFilter picks the entry matching the current culture, else
        /// the first entry.
        /// </summary>
        protected internal abstract IEnumerable<AlgoliaCategories> AlgoliaCategories { get; }

        #endregion

        #region Abstract Protected Methods

        protected abstract Task OnSearchTappedAsync();

        protected abstract Task OnHighlightTappedAsync(SimplePostModel highlightItem, IEnumerable<SimplePostModel> highlightposts);

        protected abstract Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem);

        protected abstract void UpdatePostFilterTags(IEnumerable<string> tags);

        protected abstract Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts);

        /// <summary>
        /// Must return a value for LoadHighlightsPostAsync, which reads .Value and would throw
        /// InvalidOperationException on null.
        /// </summary>
        protected abstract PostType? GetPostType();

        protected abstract ContentType GetContentType();

        protected abstract string GetTitleValue();

        #endregion

        #region Properties

        public ObservableCollection<SimplePostModel> PostModels
        {
            get
            {
                return postModels;
            }
            set
            {
                ChangePropertyValue(ref postModels, value);
            }
        }

        public ObservableCollection<SimplePostModel> PostHighLightModels
        {
            get
            {
                return postHighLightModels;
            }
            set
            {
                ChangePropertyValue(ref postHighLightModels, value);
            }
        }
        
        public SimplePostModel SelectedPost
        {
            get
            {
                return selectedPost;
            }
            set
            {
                ChangePropertyValue(ref selectedPost, value);
            }
        }

        public string TitleValue
        {
            get
            {
                return titleValue;
            }
            set
            {
                ChangePropertyValue(ref titleValue, value);
            }
        }

        public bool ShowWarningAdvice
        {
            get
            {
                return showWarningAdvice;
            }

            set
            {
                ChangePropertyValue(ref showWarningAdvice, value);
            }
        }

        #endregion

        #region Commands

        public ICommand SearchTappedCommand { get { return searchTappedCommand; } }

        public ICommand ItemTappedCommand { get { return itemTappedCommand; } }

        public ICommand ItemBookmarkedCommand { get { return itemBookmarkedCommand; } }

        public ICommand CarouselItemTappedCommand { get { return carouselItemTappedCommand; } }

        public ICommand ShareItemCommand { get { return shareItemCommand; } }

        public ICommand RefreshDataCommand { get { return refreshDataCommand; } }

        public ICommand PremiumHighlightTappedCommand { get { return premiumHighlightTappedCommand; } }

        #endregion

        #region Constructors

        protected PostListViewModel(
             IOptionsMonitor<ApplicationOptions> iApplicationOptions,
             IPostAppService iPostAppService,
             INavigationService iNavigationService,
             ILocalization iLocalization,
             ILogger<PostListViewModel<TFilter>> iLogger,
             ITaskHelperFactory taskHelperFactory,
             IImageResourcesMapper iImageResourceMapper,
             INewsModelMapper iNewsModelMapper,
             IHighlightsModelMapper iHighlightsModelMapper,
             IAppPreferences iAppPreferences,
             IUserPreferences iUserPreferences,
             IHtmlStylerService iHtmlStylerService,
             IPubSub<PostCreatedMessage> iPubSub,
             IPubSub<PostClearMessage> iPubSubClear,
             IKeyboardService iKeyboardService,
             ITimerService iTimerService,
             IBookmarkAppService iBookmarksAppService,
             IShare iShare,
             IAlert iAlert,
             ICampaignSubscriptionService iCampaignSubscriptionService,
             IBasicSettingsService iBasicSettingsService
             )
             : base(iNavigationService, iLogger, taskHelperFactory)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iPostAppService = iPostAppService ?? throw new ArgumentNullException(nameof(iPostAppService));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iImageResourceMapper = iImageResourceMapper ?? throw new ArgumentNullException(nameof(iImageResourceMapper));
            this.iHighlightsModelMapper = iHighlightsModelMapper ?? throw new ArgumentNullException(nameof(iHighlightsModelMapper));
            this.iNewsModelMapper = iNewsModelMapper ?? throw new ArgumentNullException(nameof(iNewsModelMapper));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iUserPreferences = iUserPreferences ?? throw new ArgumentNullException(nameof(iUserPreferences));
            this.iPubSub = iPubSub ?? throw new ArgumentNullException(nameof(iPubSub));
            this.iPubSubClear = iPubSubClear ?? throw new ArgumentNullException(nameof(iPubSubClear));
            this.iKeyboardService = iKeyboardService ?? throw new ArgumentNullException(nameof(iKeyboardService));
            this.iTimerService = iTimerService ?? throw new ArgumentNullException(nameof(iTimerService));
            this.iBookmarksAppService = iBookmarksAppService ?? throw new ArgumentNullException(nameof(iBookmarksAppService));
            this.iShare = iShare ?? throw new ArgumentNullException(nameof(iShare));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iHtmlStylerService = iHtmlStylerService ?? throw new ArgumentNullException(nameof(iHtmlStylerService));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));

            // InitializeProperties and InitializeCommands are virtual, so overrides run before any
            // derived constructor body and must not rely on fields that body sets.
            localTimezoneIsActive = this.iAppPreferences.LocalTimeZoneIsActive;
            InitializeProperties();
            // Commands need taskHelper and the services above, so they are created after the
            // fields are assigned.
            InitializeCommands();
            InitializeTimers();
        }

        #endregion

        #region Public Methods

        public async override Task OnAppearing()
        {
            await base.OnAppearing();
            // The null-conditional keeps TitleValue null when the subclass returns null; ToUpper
            // uses the current culture.
            TitleValue = GetTitleValue()?.ToUpper();
            RefreshPostsTime();
            if (localTimezoneIsActive != iAppPreferences.LocalTimeZoneIsActive)
            {
                localTimezoneIsActive = iAppPreferences.LocalTimeZoneIsActive;
            }

            // Bookmarks may have changed on another screen, so flags are re-read on every
            // appearance; a null list is skipped inside the method.
            await UpdatePostsBookmarksAsync(postModels);
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Only the first successful entry loads data; later calls just return true.
            if (!IsLoaded)
            {
                IsLoaded = false;
                try
                {
                    // Highlights load before posts so a notification post id can be matched
                    // against them first.
                    await LoadHighlightsPostAsync();
                    await LoadPostsAsync();

                    // A parameter that is a GUID string opens that post: the carousel list is
                    // tried first, then the regular list, and each is passed as the swipe context.
                    if (GetPostIdFromNotification(parameter, out var postId))
                    {
                        var highlight = PostHighLightModels?.FirstOrDefault(x => x.Id == postId);
                        if (highlight != null)
                        {
                            await OnItemTappedAsync(highlight, PostHighLightModels);
                        }
                        else
                        {
                            // FirstOrDefault yields null when no post matches, and that null is
                            // passed on to the subclass.
                            await OnItemTappedAsync(PostModels?.FirstOrDefault(x => x.Id == postId), PostModels);
                        }
                    }

                }
                finally
                {
                    // Set in finally, so even a load that throws marks the screen as loaded and is
                    // not retried on later calls.
                    IsLoaded = true;
                }
            }

            return true;
        }

        public async override Task OnReturnFromView(object parameter = null)
        {
            // A plain string is an IEnumerable<char>, not IEnumerable<string>, so a single tag
            // falls through to the search branch.
            if (parameter is IEnumerable<string> tags)
            {
                // Stored so GetFilter picks up these tags as PostFilter.Tags on the next load.
                FilterParameter = tags;
                UpdatePostFilterTags(tags);
                IsRefreshing = true;
            }
            else if (parameter is string tag)
            {
                await NavigateToSearchViewModelAsync(tag);
            }
        }

        #endregion

        #region Protected Methods

        protected virtual void InitializeProperties()
        {
            // Task helper that checks connectivity before running; every service call below goes
            // through it, and its failed results are ignored rather than thrown.
            taskHelper = TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger);
        }

        protected virtual void InitializeCommands()
        {
            // Pull-to-refresh reloads only the post list; the highlights stay as loaded.
            refreshDataCommand = new DelegateCommand(async () => await LoadPostsAsync());
            searchTappedCommand = new DelegateCommand(async () => await OnSearchTappedAsync());
            // Uses SelectedPost, so the view must bind the selection before firing this command.
            itemTappedCommand = new DelegateCommand(async () => await OnItemTappedAsync(SelectedPost, PostModels));
            itemBookmarkedCommand = new DelegateCommand<SimplePostModel>(async (bookmarkedItem) => await OnItemBookmarkedAsync(bookmarkedItem));
            carouselItemTappedCommand = new DelegateCommand<SimplePostModel>(async (highlightItem) => await OnHighlightTappedAsync(highlightItem, PostHighLightModels));
            shareItemCommand = new DelegateCommand<SimplePostModel>(async (post) => await OnShareItemAsync(post));
            premiumHighlightTappedCommand = new DelegateCommand(async () =>
            {
                // The loading indicator is disposed on leaving the using block, including when an
                // exception is caught below.
                using (iAlert.Loading())
                {
                    try
                    {
                        var campaignName = iBasicSettingsService.Settings.Campaign.TrackName;
                        // Two analytics events are sent before navigating; a null campaign name is
                        // logged as an empty string.
                        Current.LogEvent("campaign_details", new Dictionary<string, string>
                            {
                                {"medium","internal"},
                                {"source","native" },
                                {"content", "editorial-highlight-app" },
                                {"campaign", campaignName ?? "" },

                            });
                        Current.LogEvent("app_conversion_flow", new Dictionary<string, string>
                            {
                                {"step","landing" },
                                {"product_id", string.Empty  },
                                {"medium","display"},
                                {"source","native" },
                                {"content", "editorial-highlight-app" },
                                {"campaign", campaignName ?? "" },

                            });
                        await iNavigationService.NavigateToAsync<PremiumLandingViewModel>();
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and swallowed, so a failed navigation leaves the user
                        // on this screen.
                        iLogger.LogError(ex, $"PremiumHighlightTapped - OpenLanding");
                    }
                }
            });
        }

        protected void InitializeTimers()
        {
            // Interval in minutes from the options, read once; later option changes do not restart
            // the timer.
            var minutesToUpdate = iApplicationOptions.CurrentValue.TimeSincePublicationRefreshIntervalMinutes;
            iTimerService.StartTimer(TimeSpan.FromMinutes(minutesToUpdate),
                () =>
                {
                    RefreshPostsTime();
                    return true;
                });
        }

        protected void RefreshPostsTime()
        {
            RefreshTime(PostModels);
        }

        /// <summary>
        /// Recomputes the time since publication shown on each post.
        /// </summary>
        private static void RefreshTime(IEnumerable<SimplePostModel> posts)
        {
            // PostModels is null until the first successful load.
            if (posts == null)
                return;

            foreach (var post in posts)
                post.TimeSincePublication = post.GetTimeSincePublication();
        }

        protected virtual Task NavigateToSearchViewModelAsync(string tag)
        {
            return Task.CompletedTask;
        }

        protected virtual string GetCultureForHighlight()
        {
            return iLocalization.Current.CultureName;
        }

        /// <summary>
        /// Posts of this screen's categories for the current culture, limited to the tags chosen in the filter; the page size comes
        /// from the options.
        /// </summary>
        protected virtual PostFilter GetFilter()
        {
            // Read once, so the culture and the category lookup stay consistent within one filter.
            var cultureName = iLocalization.Current.CultureName;

            return new PostFilter
            {
                CultureName = cultureName,
                Categories = AlgoliaCategories?.FirstOrDefault(x => x.Culture == cultureName)?.Categories
                             ?? AlgoliaCategories?.FirstOrDefault()?.Categories,
                Tags = FilterParameter as IEnumerable<string>,
                Take = iApplicationOptions.CurrentValue.NewsListAlgoliaTake
            };
        }

        protected virtual async Task<bool> LoadPostsAsync()
        {
            // The filter is rebuilt from current state before UpdateHasFilter runs and before the
            // query.
            CurrentFilter = GetFilter();
            UpdateHasFilter();
            var result = await taskHelper.TryExecuteAsync(() => iPostAppService.GetAsync(CurrentFilter));
            if (result.IsSuccess && result.Value != null)
            {
                // The whole pipeline works on a local list and PostModels is assigned once at the
                // end, so the view sees one collection change with ads and bookmark flags already
                // set.
                var newsModels = result.Value.Select(iNewsModelMapper.Convert).ToList();
                var sponsoredNews = GetSponsoredPosts(newsModels);
                await UpdatePostsBookmarksAsync(sponsoredNews);
                PostModels = sponsoredNews.ToObservableCollection();
                // After a successful load, subscribers of this content type are told to clear with
                // ForceClear set.
                iPubSubClear.Pub(new PostClearMessage()
                {
                    ForceClear = true,
                    ContentType = GetContentType()
                });
            }
            // Cleared whether or not the load succeeded; on failure PostModels keeps its previous
            // contents.
            IsRefreshing = false;
            return true;
        }

        protected virtual async Task<bool> LoadHighlightsPostAsync()
        {
            // Culture comes from an overridable hook, so subclasses can request highlights for
            // another culture than the list.
            var culture = GetCultureForHighlight();
            // Basic settings are loaded here, with the paywall taken from them, because the premium
            // command later reads Settings.Campaign.TrackName and the posts' premium marks and the
            // free-article count read the paywall.
            await ServiceLocator.Resolve<IPayWallService>().LoadPayWallConfigAsync();
            // Nothing but the highlights list changes when this call fails; the previous carousel
            // remains.
            var result = await taskHelper.TryExecuteAsync(() => iPostAppService.GetHighlightAsync(culture, GetPostType().Value));
            if (result.IsSuccess && result.Value != null)
            {
                var highlights = result.Value.Select(iHighlightsModelMapper.Convert).ToList();
                await UpdatePostsBookmarksAsync(highlights);
                PostHighLightModels = highlights.ToObservableCollection();
            }
            IsRefreshing = false;
            return true;
        }

        protected async Task UpdateBookmarkAsync(PostListItem bookmark, bool addBookmark)
        {
            // Adding sends the whole item, while removing needs only its BusinessId.
            if (addBookmark)
            {
                await iBookmarksAppService.AddAsync(bookmark);
            }
            else
            {
                await iBookmarksAppService.RemoveAsync(bookmark.BusinessId);
            }
        }

        protected INavigationArgs<SimplePostModel> CreatePostSimpleNavigation(SimplePostModel current, IEnumerable<SimplePostModel> posts)
        {
            // Ad placeholders are dropped so the detail view pages only through real posts.
            var result = posts.Where(x => !x.ShowAsTextAd).ToList();

            return new PostsModelNavigationDto
            {
                CurrentPosition = result.IndexOf(current),
                Result = result
            };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Non-string parameters become null and make TryParse return false, leaving postId as
        /// Guid.Empty.
        /// </summary>
        private static bool GetPostIdFromNotification(object parameter, out Guid postId) => Guid.TryParse(parameter as string, out postId);

        private IEnumerable<SimplePostModel> GetSponsoredPosts(IEnumerable<SimplePostModel> news)
        {
            var result = new List<SimplePostModel>();
            for (int newsIndex = 0; newsIndex < news.Count(); newsIndex++)
            {
                var currentNew = news.ElementAt(newsIndex);
                // Only absolute, non-empty image URLs are rewritten; posts with relative or
                // missing images are kept unchanged.
                if (currentNew.ImageUrl != null &&
                    currentNew.ImageUrl.IsAbsoluteUri &&
                    !string.IsNullOrEmpty(currentNew.ImageUrl.AbsoluteUri))
                {
                    // Asks for the larger image variant, for example ".../photo_XtraSmall.jpg"
                    // becomes ".../photo_Small.jpg"; URLs without the marker stay as they were.
                    currentNew.ImageUrl = currentNew.ImageUrl.AbsoluteUri.Replace("_XtraSmall", "_Small").ToUri();
                }
                result.Add(currentNew);
            }

            // Exactly one ad placeholder is added per load, after the image rewrite.
            AddAdPost(result);

            return result;
        }

        private void AddAdPost(List<SimplePostModel> result)
        {
            // The placeholder has ShowAsTextAd set and no content; CreatePostSimpleNavigation
            // filters it out again.
            var newTextAd = new SimplePostModel { ShowAsTextAd = true };
            try
            {
                // With 10 posts the ad is inserted at index 3; with 3 or fewer it is appended, so
                // 3 posts also put it at index 3 and an empty result holds only the ad.
                if (result.Count > IndexToPlaceAd)
                {
                    result.Insert(IndexToPlaceAd, newTextAd);
                }
                else
                {
                    result.Add(newTextAd);
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"PostList - {nameof(AddAdPost)}");
            }
        }

        protected async Task UpdatePostsBookmarksAsync(IEnumerable<SimplePostModel> posts)
        {
            if (posts != null)
            {
                // Bookmarks are fetched once per call and compared with every post.
                var bookmarks = await taskHelper.TryExecuteAsync(() => iBookmarksAppService.GetAsync());

                // On a failed fetch the existing IsBookmarked flags are left as they were.
                if (bookmarks.IsSuccess && bookmarks.Value != null)
                {
                    var validBookmarks = bookmarks.Value;
                    foreach (var post in posts)
                    {
                        // A post counts as bookmarked when any stored bookmark's BusinessId equals
                        // its Id; ad placeholders carry the default Id.
                        post.IsBookmarked = validBookmarks.Any(bookmark => bookmark.BusinessId == post.Id);
                    }

                }
            }
        }

        private async Task OnShareItemAsync(SimplePostModel post)
        {
            await iShare.RequestPostAsync(post);
        }

        #endregion
    }
}
