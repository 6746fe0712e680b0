/*
 * Loads a list of recording posts from the post service, shapes it for display, and hands a tapped
 * item to the recordings detail carousel. The constructor builds the task helper, then the
 * commands, then a repeating timer. LoadPostsAsync runs from InitializeDataAsync on the first load
 * and from the refresh command. It builds a PostFilter from the current culture and the options,
 * maps each result to a SimplePostModel, upgrades image URLs and inserts one text-ad placeholder.
 * PostModels is the shared state: the timer and OnAppearing rewrite each item's relative
 * publication time, and the tap command passes the whole list, ad included, to the navigation
 * builder, which strips the ad again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Framework.Abstractions.Timer;
using System.Collections.ObjectModel;
using DravaLix.Framework.Abstractions.Share;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class RecordingsListViewModel : LazyViewModelBase
    {
        protected readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;
        protected readonly IPostAppService iPostAppService;
        protected readonly INavigationService iNavigationService;
        protected readonly ILocalization iLocalization;
        protected readonly IImageResourcesMapper iImageResourceMapper;
        protected readonly INewsModelMapper iNewsModelMapper;
        protected readonly IAppPreferences iAppPreferences;
        protected readonly IUserPreferences iUserPreferences;
        protected readonly IKeyboardService iKeyboardService;
        protected readonly ITimerService iTimerService;
        protected readonly IShare iShare;
        protected readonly IHtmlStylerService iHtmlStylerService;
        /// <summary>
        /// Read through the options monitor on each access, so category changes in
        /// ApplicationOptions apply at the next load without rebuilding the view model.
        /// </summary>
        protected internal IEnumerable<AlgoliaCategories> AlgoliaCategories => iApplicationOptions.CurrentValue.RecordingsListAlgoliaCategories;

        /// <summary>
        /// Filter used by the most recent LoadPostsAsync call; it is reassigned before every fetch.
        /// </summary>
        protected PostFilter CurrentFilter;


        /// <summary>
        /// Zero-based position of the ad placeholder. With 3, the ad becomes the fourth row
        /// whenever more than three posts are loaded.
        /// </summary>
        const int IndexToPlaceAd = 3;

        private ObservableCollection<SimplePostModel> postModels;
        public ObservableCollection<SimplePostModel> PostModels
        {
            get { return postModels; }
            set { ChangePropertyValue(ref postModels, value); }
        }

        private ICommand itemTappedCommand;
        private ICommand shareItemCommand;
        private ICommand refreshDataCommand;

        /// <summary>
        /// Snapshot of the app's local-time-zone preference, taken in the constructor and re-synced
        /// in OnAppearing when the preference has changed.
        /// </summary>
        bool localTimezoneIsActive;

        private SimplePostModel selectedPost;
        public SimplePostModel SelectedPost
        {
            get { return selectedPost; }
            set { ChangePropertyValue(ref selectedPost, value); }
        }

        /// <summary>
        /// Created in InitializeProperties and used by LoadPostsAsync to run the service call, so
        /// it must exist before any load starts.
        /// </summary>
        private ITaskHelper taskHelper;

        private string titleValue;
        public string TitleValue
        {
            get { return titleValue; }
            set { ChangePropertyValue(ref titleValue, value); }
        }

        private PostType postType;
        public PostType PostType
        {
            get { return postType; }
            set { ChangePropertyValue(ref postType, value); }
        }

        private bool showWarningAdvice;
        public bool ShowWarningAdvice
        {
            get { return showWarningAdvice; }
            set { ChangePropertyValue(ref showWarningAdvice, value); }
        }

        public ICommand ItemTappedCommand => itemTappedCommand;
        public ICommand ShareItemCommand => shareItemCommand;
        public ICommand RefreshDataCommand => refreshDataCommand;

        public RecordingsListViewModel(
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            IPostAppService iPostAppService,
            INavigationService iNavigationService,
            ILocalization iLocalization,
            ILogger<RecordingsListViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IImageResourcesMapper iImageResourceMapper,
            INewsModelMapper iNewsModelMapper,
            IAppPreferences iAppPreferences,
            IUserPreferences iUserPreferences,
            IHtmlStylerService iHtmlStylerService,
            IKeyboardService iKeyboardService,
            ITimerService iTimerService,
            IShare iShare
        ) : base(iLogger, taskHelperFactory)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iPostAppService = iPostAppService ?? throw new ArgumentNullException(nameof(iPostAppService));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iImageResourceMapper = iImageResourceMapper ?? throw new ArgumentNullException(nameof(iImageResourceMapper));
            this.iNewsModelMapper = iNewsModelMapper ?? throw new ArgumentNullException(nameof(iNewsModelMapper));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iUserPreferences = iUserPreferences ?? throw new ArgumentNullException(nameof(iUserPreferences));
            this.iKeyboardService = iKeyboardService ?? throw new ArgumentNullException(nameof(iKeyboardService));
            this.iTimerService = iTimerService ?? throw new ArgumentNullException(nameof(iTimerService));
            this.iShare = iShare ?? throw new ArgumentNullException(nameof(iShare));
            this.iHtmlStylerService = iHtmlStylerService ?? throw new ArgumentNullException(nameof(iHtmlStylerService));

            localTimezoneIsActive = this.iAppPreferences.LocalTimeZoneIsActive;

            // Order matters: taskHelper must exist before the refresh command or
            // InitializeDataAsync can reach LoadPostsAsync. The timer is started once here rather
            // than on each appearance.
            InitializeProperties();
            InitializeCommands();
            InitializeTimers();
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            // Title and post type are reapplied on every appearance. GetPostType always returns a
            // value, so .Value cannot throw here.
            TitleValue = GetTitleValue()?.ToUpper();
            PostType = GetPostType().Value;

            // Relative publication times go stale while the page is hidden, so they are recomputed
            // before it shows.
            RefreshPostsTime();

            if (localTimezoneIsActive != iAppPreferences.LocalTimeZoneIsActive)
            {
                localTimezoneIsActive = iAppPreferences.LocalTimeZoneIsActive;
            }
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Loads only once. IsLoaded is set in finally even if the load throws, so later calls
            // return true without fetching; the refresh command is the way to reload.
            if (IsLoaded) return true;
            IsLoaded = false;
            try
            {
                await LoadPostsAsync();
                return true;
            }
            finally
            {
                IsLoaded = true;
            }
        }

        protected void InitializeProperties()
        {
            taskHelper = TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger);
        }

        protected void InitializeCommands()
        {
            Title = AppResources.Recordings;

            Icon = iImageResourceMapper.Convert(ImageResources.Recordings, ImageType.Menu);

            // Refresh reloads unconditionally, bypassing the IsLoaded guard of
            // InitializeDataAsync.
            refreshDataCommand = new DelegateCommand(async () => await LoadPostsAsync());
            // The tap command takes no item parameter; it relies on selectedPost already holding
            // the tapped item when it runs.
            itemTappedCommand = new DelegateCommand(async () => await OnItemTappedAsync(PostModels));
            shareItemCommand = new DelegateCommand<SimplePostModel>(async post => await OnShareItemAsync(post));
        }

        protected void InitializeTimers()
        {
            // Interval in minutes, read once from the options. For example, 5 recomputes the
            // relative times every five minutes, without any new fetch from the service.
            int refreshPostTimer = iApplicationOptions.CurrentValue.TimeSincePublicationRefreshIntervalMinutes;
            iTimerService.StartTimer(TimeSpan.FromMinutes(refreshPostTimer), () =>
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
            // PostModels is null until the first successful load, so ticks before then do nothing.
            if (posts == null)
                return;

            foreach (var post in posts)
                post.TimeSincePublication = post.GetTimeSincePublication();
        }

        /// <summary>
        /// Posts of this screen's categories for the current culture; the page size comes
        /// from the options.
        /// </summary>
        protected virtual PostFilter GetFilter()
        {
            var cultureName = iLocalization.Current.CultureName;

            // Categories come from the entry whose culture matches exactly; otherwise the first
            // configured entry is used, and with no entries Categories is null. For example, with
            // entries "en" then "de" and culture "fr", the "en" categories are used.
            return new PostFilter
            {
                CultureName = cultureName,
                Categories = AlgoliaCategories?.FirstOrDefault(x => x.Culture == cultureName)?.Categories
                             ?? AlgoliaCategories?.FirstOrDefault()?.Categories,
                Take = iApplicationOptions.CurrentValue.NewsListAlgoliaTake
            };
        }

        protected virtual async Task<bool> LoadPostsAsync()
        {
            CurrentFilter = GetFilter();

            // The service call goes through the task helper, which returns a Result; only
            // IsSuccess together with a non-null Value replaces the list.
            OperationResult.Result<IEnumerable<PostListItem>> postListResult = await taskHelper.TryExecuteAsync(() => iPostAppService.GetAsync(CurrentFilter));

            // On failure, the previously shown PostModels stay in place rather than being cleared.
            if (postListResult.IsSuccess && postListResult.Value != null)
            {
                List<SimplePostModel> news = postListResult.Value.Select(iNewsModelMapper.Convert).ToList();
                var postModels = GetSponsoredPosts(news);
                // The whole collection is replaced rather than edited in place.
                PostModels = postModels.ToObservableCollection();
            }

            // Cleared on both success and failure so the refreshing state always ends; the method
            // returns true whatever the outcome.
            IsRefreshing = false;

            return true;
        }

        protected async Task OnItemTappedAsync(IEnumerable<SimplePostModel> posts)
        {
            // Nothing happens without a selection or when the ad placeholder is selected, since
            // the ad has no post to open.
            if (selectedPost == null || selectedPost.ShowAsTextAd) return;

            var nav = CreatePostSimpleNavigation(selectedPost, posts);

            // Opens the recordings detail carousel with the non-ad list and the tapped item's
            // index in it.
            await iNavigationService.NavigateToAsync<RecordingsDetailCarouselViewModel>(nav, true);

            // Clears the selection afterward so no row stays selected.
            SelectedPost = null;
        }

        protected PostType? GetPostType()
        {
            return PostType.Recordings;
        }

        protected string GetTitleValue()
        {
            return AppResources.Recordings;
        }

        protected INavigationArgs<SimplePostModel> CreatePostSimpleNavigation(SimplePostModel current, IEnumerable<SimplePostModel> posts)
        {
            // The ad is removed before indexing so CurrentPosition matches the carousel's list.
            // With the ad at index 3, tapping the displayed item at index 4 gives position 3.
            // IndexOf yields -1 if current is not in posts.
            var nonAdPosts = posts.Where(x => !x.ShowAsTextAd).ToList();

            return new PostsModelNavigationDto
            {
                CurrentPosition = nonAdPosts.IndexOf(current),
                Result = nonAdPosts
            };
        }

        private IEnumerable<SimplePostModel> GetSponsoredPosts(IEnumerable<SimplePostModel> news)
        {
            List<SimplePostModel> result = new List<SimplePostModel>();

            // Each absolute image URL has "_XtraSmall" replaced by "_Small", so name_XtraSmall.jpg
            // becomes name_Small.jpg. Null or relative URLs are left as they are, and the post
            // objects are changed in place.
            for (int i = 0; i < news.Count(); i++)
            {
                SimplePostModel post = news.ElementAt(i);

                if (post.ImageUrl != null && post.ImageUrl.IsAbsoluteUri && !string.IsNullOrEmpty(post.ImageUrl.AbsoluteUri))
                {
                    post.ImageUrl = post.ImageUrl.AbsoluteUri.Replace("_XtraSmall", "_Small").ToUri();
                }

                result.Add(post);
            }

            // Exactly one ad placeholder is added per load. When the service returned no posts,
            // the list holds only the ad.
            AddAdPost(result);

            return result;
        }

        private void AddAdPost(List<SimplePostModel> result)
        {
            SimplePostModel adPost = new SimplePostModel
            {
                ShowAsTextAd = true,
            };

            try
            {
                // With more than three posts the ad is inserted at index 3: 10 posts give posts
                // 0–2, then the ad, then posts 3–9. With three or fewer posts it is appended last.
                if (result.Count > IndexToPlaceAd)
                {
                    result.Insert(IndexToPlaceAd, adPost);
                }
                else
                {
                    result.Add(adPost);
                }
            }
            catch (Exception ex)
            {
                // A failure while placing the ad is logged, and the list is returned without the
                // ad.
                iLogger.LogError(ex, "PostList - " + nameof(AddAdPost));
            }
        }

        /// <summary>
        /// Hands the post to the share service; the post comes from the command parameter, not from
        /// SelectedPost.
        /// </summary>
        private async Task OnShareItemAsync(SimplePostModel post) => await iShare.RequestPostAsync(post);

    }
}
