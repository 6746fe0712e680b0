/*
 * Base view model for a swipeable carousel of post details that decides, per post, whether the
 * reader sees the full article, the article with a paywall notice, or only the summary with a
 * limit-reached notice. InitializeDataAsync asks the user manager for the current user, sets the
 * logged-in and premium flags and the login, subscribe and paywall visibility, then hands off to
 * the base carousel initialization. Each time a position loads, LoadAsync combines those flags
 * with the premium-post paywall service's read list and free count, then fills the post through
 * GetContentAsync. Commands built in the constructor send bookmark, tag, back, subscribe and login
 * taps to services and navigation; subclasses supply the title and post type.
 */
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Share.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    public abstract class PostDetailCarouselViewModel : DetailCarouselBaseViewModel<SimplePostModel, PostsModelNavigationDto>
    {
        protected readonly IShare iShare;
        protected readonly IPostAppService iPostAppService;
        protected readonly ILocalization iLocalization;
        protected readonly IHtmlStylerService iHtmlStylerService;
        protected readonly INavigationService iNavigationService;
        protected readonly IBookmarkAppService iBookmarkAppService;        
        protected readonly INewsModelMapper iNewsModelMapper;
        protected readonly IUserPreferences iUserPreferences;
        protected readonly IPayWallService iPayWallService;
        protected readonly IUserManager iUserManager;
        protected readonly IPremiumPostPayWallService PremiumPostPayWallService;
        protected readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        protected readonly IBasicSettingsService iBasicSettingsService;

        protected DelegateCommand bookmarkCommand;
        protected DelegateCommand<string> tagTappedCommand;
        protected DelegateCommand goBackCommand;
        protected DelegateCommand subscribeCommand;
        protected DelegateCommand loginCommand;
        /// <summary>
        /// These backing fields are set once in InitializeDataAsync, and LoadAsync reads them again
        /// for every carousel position, so a login or purchase made afterwards is not reflected
        /// until initialization runs again.
        /// </summary>
        private int freeRemainingArticles;
        private int freeArticlesLimit;
        private bool showPayWall;
        private bool isSubscribeVisible;
        private bool showLimitReached;
        private bool isUserLogged;
        private bool isLoginVisible;

        public bool IsLoginVisible
        {
            get { return isLoginVisible; }
            set { this.ChangePropertyValue(ref isLoginVisible, value); }
        }
        
        /// <summary>
        /// False both for anonymous users and for logged-in users whose IsPremium is false;
        /// LoadAsync uses it to decide whether premium posts are restricted.
        /// </summary>
        private bool isPremiumUser;

        public int FreeRemainingArticles
        {
            get { return freeRemainingArticles; }
            set { this.ChangePropertyValue(ref freeRemainingArticles, value); }
        }

        public int FreeArticlesLimit
        {
            get { return freeArticlesLimit; }
            set { this.ChangePropertyValue(ref freeArticlesLimit, value); }
        }

        public bool IsSubscribeVisible
        {
            get { return isSubscribeVisible; }
            set { this.ChangePropertyValue(ref isSubscribeVisible, value); }
        } 

        public bool ShowPayWall
        {
            get { return showPayWall; }
            set { this.ChangePropertyValue(ref showPayWall, value); }
        } 

        public bool ShowLimitReached
        {
            get { return showLimitReached; }
            set { this.ChangePropertyValue(ref showLimitReached, value); }
        } 

        public ICommand BookmarkCommand { get { return bookmarkCommand; } }
        public ICommand TagTappedCommand { get { return tagTappedCommand; } }
        public ICommand GoBackCommand { get { return goBackCommand; } }
        public ICommand SubscribeCommand { get { return subscribeCommand; } }
        public ICommand LoginCommand { get { return loginCommand; } }

        protected PostDetailCarouselViewModel(ILogger<PostDetailCarouselViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IShare iShare,
            IPostAppService iPostAppService,
            ILocalization iLocalization,
            IHtmlStylerService iHtmlStylerService,
            INavigationService iNavigationService,
            IBookmarkAppService iBookmarkAppService,
            INewsModelMapper iNewsModelMapper,
            IAdService iAdService,
            IUserPreferences iUserPreferences,
            IPayWallService iPayWallService,
            IUserManager iUserManager,
            IPremiumPostPayWallService premiumPostPayWallService,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IBasicSettingsService iBasicSettingsService) : base(iLogger, taskHelperFactory, iAdService)
        {
            this.iShare = iShare ?? throw new ArgumentNullException($"{nameof(iShare)}");
            this.iPostAppService = iPostAppService ?? throw new ArgumentNullException($"{nameof(iPostAppService)}");
            this.iLocalization = iLocalization ?? throw new ArgumentNullException($"{nameof(iLocalization)}");
            this.iHtmlStylerService = iHtmlStylerService ?? throw new ArgumentNullException($"{nameof(iHtmlStylerService)}");
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException($"{nameof(iNavigationService)}");
            this.iBookmarkAppService = iBookmarkAppService ?? throw new ArgumentNullException($"{nameof(iBookmarkAppService)}");
            this.iNewsModelMapper = iNewsModelMapper ?? throw new ArgumentNullException($"{nameof(iNewsModelMapper)}");
            this.iUserPreferences = iUserPreferences ?? throw new ArgumentNullException($"{nameof(iUserPreferences)}");
            this.iPayWallService = iPayWallService ?? throw new ArgumentNullException($"{nameof(iPayWallService)}");
            this.iUserManager = iUserManager ?? throw new ArgumentNullException($"{nameof(iUserManager)}");
            PremiumPostPayWallService = premiumPostPayWallService ?? throw new ArgumentNullException($"{nameof(premiumPostPayWallService)}");
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException($"{nameof(iCampaignSubscriptionService)}");

            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException($"{nameof(iBasicSettingsService)}");
            // InitializeProperties calls the abstract GetTitlePostDetails from this constructor,
            // so a subclass override runs before that subclass's own constructor body, and any
            // fields it sets there are not yet assigned.
            InitializeCommands();
            InitializeProperties();
        }


        /// <summary>
        /// Start all task to initialize and wait to present data if it's first time.        
        /// </summary>
        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // The user lookup runs inside the helper made for checking the internet before
            // starting. The free-article limit and the base initialization run only after that
            // helper's call returns.
            await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger).TryExecuteAsync(async () =>
            {
                var user = await iUserManager.GetCurrentUserAsync(false);

                isUserLogged = (user != null);
                IsLoginVisible = !isUserLogged;

                // A null user counts as not premium, so anonymous readers start with the paywall
                // shown.
                isPremiumUser = user != null && user.IsPremium;

                ShowPayWall = !isPremiumUser;

                // Subscribe is only turned on for logged-in non-premium users; when nobody is
                // logged in, IsSubscribeVisible keeps whatever value it already had and the login
                // button is offered instead.
                if (isUserLogged)
                    IsSubscribeVisible = !isPremiumUser;
            });

            FreeArticlesLimit = iPayWallService.FreeArticlesLimit;
            return await base.InitializeDataAsync(parameter);
        }

        protected override ObservableCollection<SimplePostModel> SetModels(IList<SimplePostModel> models)
        {
            // Only posts whose Action is Detail are kept, so carousel positions index this
            // filtered collection rather than the list passed in.
            return models.Where(x => x.Action == Application.Abstractions.Dtos.ActionType.Detail).ToObservableCollection();
        }

        protected override async Task LoadAsync(int position)
        {
            var post = GetByPosition(position);

            if (post is null)
                return;

            // Cleared first so the view treats the post as loading until one of the fill methods
            // sets the flag again.
            post.IsContentLoaded = false;

            // Si el usuario es premium o el post NO es premium se deja ver el post completo
            if (isPremiumUser || !post.IsPremium)
            {
                ShowLimitReached = false;
                ShowPayWall = false;
                IsSubscribeVisible = false;
                await FillAsync(post);
                Track(post);
                return;
            }

            // Si el user NO es premium pero la noticia SI se deja mostrar el paywall o el post completo con restricciones
            if (!isPremiumUser && post.IsPremium)
            {
                // Reaching this point means the user is not premium and the post is. The count is
                // read before this post is recorded, so the analytics call below reports the value
                // from before the visit.
                var remainingArticleCount = PremiumPostPayWallService.GetFreeRemainingArticles();

                // A post already in the read list opens even when the count is zero, so returning
                // to an article does not spend another free read. With 0 remaining and an unread
                // post, the else branch shows only the summary.
                if (PremiumPostPayWallService.IsArticleRead(post.Id) || remainingArticleCount > 0)
                {
                    TogglePayWall(true);
                    PremiumPostPayWallService.AddArticleToReadList(post.Id);
                    // Re-read after AddArticleToReadList so the displayed count includes the post
                    // just opened.
                    FreeRemainingArticles = PremiumPostPayWallService.GetFreeRemainingArticles();
                    Analytics.Current.SetPayWalledContent(isPremiumUser, remainingArticleCount);
                    await FillAsync(post);
                    Track(post);
                }
                else
                {
                    // Same fetch as FillAsync, without setting image or video URLs.
                    // IsContentLoaded is then forced to true, even if no content was found, so the
                    // limit-reached view is not left loading.
                    await FillSummaryAsync(post);
                    post.IsContentLoaded = true;
                    TogglePayWall(false);
                }
            }
        }

        /// <summary>
        /// true shows the paywall notice over readable content and hides the limit message; false
        /// does the opposite. IsSubscribeVisible is left unchanged.
        /// </summary>
        private void TogglePayWall(bool isEnabled)
        {
            ShowPayWall = isEnabled;
            ShowLimitReached = !isEnabled;
        }

        /// <summary>
        /// Reports the opened post with its type, author and company under this screen's name.
        /// </summary>
        protected virtual void Track(SimplePostModel model)
        {
            // GetType() returns the concrete subclass, so each detail screen reports under its own
            // name. A null model sends null type, author and company.
            Analytics.Current.TrackContent(GetType().Name, model?.Type.ToString(), model?.AuthorName, model?.CompanyName);
        }

        protected override async Task OnShareItem()
        {
            var title = GetTitlePostDetails();

            // The title text is the localized share word followed by the quoted subclass title.
            // Uri is null when the current post has no Url.
            var shareTextRequest = new ShareTextRequest()
            {
                Title = $"{AppResources.Share} \"{title}\"",
                Uri = Current.Url?.ToString()
            };

            await iShare.RequestAsync(shareTextRequest);
        }

        protected abstract string GetTitlePostDetails();

        protected abstract Application.Abstractions.Dtos.PostType GetPostType();

        protected void InitializeCommands()
        {
            // Each command wraps an async method in an async lambda, so the command returns before
            // the awaited work finishes.
            bookmarkCommand = new DelegateCommand(async () =>
            {
                await OnBookmarkItemAsync();
            });

            tagTappedCommand = new DelegateCommand<string>(async (tagId) =>
            {
                await OnTagTappedAsync(tagId);
            });

            goBackCommand = new DelegateCommand(async () =>
            {
                await iNavigationService.GoBackAsync();
            });

            subscribeCommand = new DelegateCommand(async () =>
            {
                await OnSubscribeTappedAsync();
            });

            loginCommand = new DelegateCommand(async () =>
            {
                await OnLoginTappedAsync();
            });
        }

        protected void InitializeProperties()
        {
            Title = GetTitlePostDetails();
        }       

        protected async Task FillSummaryAsync(SimplePostModel model)
        {
            if (model is null)
                return;

            // Recomputed on every fill, even when content is cached, so the relative time stays
            // current as the user swipes back and forth.
            model.TimeSincePublication = model.GetTimeSincePublication();

            // The fetch happens only while HtmlContent is null, so a post visited once is not
            // requested again. A failed fetch leaves it null and the next visit tries again.
            if (model.HtmlContent is null)
            {
                (string content, _, _, int duration) = await GetContentAsync(model.Id);

                model.IsContentLoaded = content != null;

                model.Duration = duration;
                if (content is not null)
                    model.HtmlContent = content;
            }
            else
            {
                model.IsContentLoaded = true;
            }
        }

        protected async Task FillAsync(SimplePostModel model)
        {
            if (model is null)
                return;

            model.TimeSincePublication = model.GetTimeSincePublication();

            if (model.HtmlContent is null)
            {
                // FillAsync also copies the image and video URLs, and only when they are
                // non-empty, so an existing ImageUrl or VideoUrl is not overwritten with nothing.
                var (content, image, video, duration) = await GetContentAsync(model.Id);

                model.IsContentLoaded = content != null;

                model.Duration = duration;

                if (!string.IsNullOrEmpty(image))
                    model.ImageUrl = image.ToUri();

                if (!string.IsNullOrEmpty(video))
                    model.VideoUrl = video.ToUri();

                if (content is not null)
                    model.HtmlContent = content;
            }
            else
            {
                model.IsContentLoaded = true;
            }
        }

        /// <summary>
        /// Without a post every field keeps its default: null strings and zero minutes, which
        /// callers treat as not loaded. The duration is the video's length in whole minutes.
        /// </summary>
        protected async Task<(string content, string image, string video, int duration)> GetContentAsync(Guid id)
        {
            string htmlContent = null;
            string imageUri = null;
            string videoUri = null;
            int readMinutes = 0;

            // The post is requested with the localization's AppCultureName, not the CultureName
            // returned by GetCultureForPostDetail.
            var result = await iPostAppService.GetAsync(iLocalization.Current.AppCultureName, id);

            if (result != null)
            {
                htmlContent = iHtmlStylerService.ApplyStyle(result.HTML, Enums.HtmlStylerInputType.News);
                // Only the "Url_Medium" entry of the image dictionary is used; a missing
                // dictionary or key gives null.
                imageUri = result.Image != null && result.Image.TryGetValue("Url_Medium", out var image) ? image : null;
                videoUri = result.Video?.VideoUrl;
                // Integer division truncates: a Duration of 150 gives 2, 59 gives 0, and a missing
                // video gives 0.
                readMinutes = (result.Video?.Duration ?? 0) / 60;
            }

            return (htmlContent, imageUri, videoUri, readMinutes);
        }

        protected async Task OnTagTappedAsync(string tagId)
        {
            // The analytics event is logged before any navigation, so it is recorded even if
            // navigation then fails.
            Analytics.Current.OpenArticleFromTag();

            // The modal stack is closed before opening the tag search, so the search screen does
            // not appear on top of this modal.
            await iNavigationService.RemoveModalStackAsync();

            await iNavigationService.NavigateToAsync<NewsPostSearchTabbedViewModel>(tagId, true);
        }

        /// <summary>
        /// Returns CultureName, which can differ from the AppCultureName used by GetContentAsync;
        /// subclasses may override it.
        /// </summary>
        protected virtual string GetCultureForPostDetail()
        {
            return iLocalization.Current.CultureName;
        }

        private async Task OnBookmarkItemAsync()
        {
            var model = GetByPosition(CurrentPosition);
            // The type is stamped from the subclass before conversion so the stored bookmark
            // carries the right post type.
            model.Type = GetPostType();
            // The flag is flipped locally first; its new value picks the call. Adding stores the
            // mapped model, while removing needs only the Id.
            model.IsBookmarked = !model.IsBookmarked;
            if (model.IsBookmarked)
                await iBookmarkAppService.AddAsync(iNewsModelMapper.Convert(model));
            else
                await iBookmarkAppService.RemoveAsync(model.Id);
        }

        private async Task OnSubscribeTappedAsync()
        { 
            try
            {
                // Reading Settings.Campaign sits inside the try, so a failure there, in logging or
                // in navigation is logged and not rethrown, and the tap simply does nothing.
                var campaignName = iBasicSettingsService.Settings.Campaign.TrackName;
                Analytics.Current.LogEvent("campaign_details", 
                    new Dictionary<string, string>
                    {
                        { "medium", "internal" },
                        { "source", "premium-content" },
                        { "content", "paywall" },
                        { "campaign", campaignName ?? string.Empty }
                    });

                // Both events share medium, source, content and campaign values. A null campaign
                // name is sent as an empty string in each.
                Analytics.Current.LogEvent("app_conversion_flow",
                   new Dictionary<string, string>
                   {
                       { "step", "landing" },
                       { "product_id", string.Empty },
                       { "medium", "internal" },
                       { "source", "premium-content" },
                       { "content", "paywall" },
                       { "campaign", campaignName ?? string.Empty }
                   });

                await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, false);
            }
            catch (Exception e)
            {
                this.iLogger.LogError(e, $"{nameof(this.OnSubscribeTappedAsync)} - PostDetail");
            }
        }


        private async Task OnLoginTappedAsync()
        {
            // Opens the login screen with no parameter. User state is only re-read when
            // InitializeDataAsync runs again.
            await iNavigationService.NavigateToAsync<LoginViewModel>(null, false);
        }

        private (string url, int durationMinutes) FillVideo(string videoUrl, int duration)
        {
            var url = videoUrl.Replace("https://youtu.be/", "https://www.youtube.com/embed/");
            var durationMinutes = duration / 60;
            return (url, durationMinutes);
        }
    }
}
