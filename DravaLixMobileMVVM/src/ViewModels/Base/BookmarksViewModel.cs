/*
 * Lists the saved bookmarks of a type chosen by each subclass and reloads them every time the page
 * appears. OnAppearing calls LoadBookmarksAsync, which fetches bookmarks through
 * iBookmarkAppService inside a task helper that checks for internet first, maps them to
 * SimplePostModel and replaces PostModels when the set differs. A tap builds navigation args from
 * the list without text ads and opens a news or analysis carousel. The bookmark toggle adds or
 * removes the post through the same service, and share hands the post to iShare.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Extensions;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
    public abstract class BookmarksViewModel : ViewModelBase
    {
        private readonly IEqualityComparer<SimplePostModel> iBookmarkComparer;

        private readonly IMainThread iMainThread;

        protected readonly INavigationService iNavigationService;
        protected readonly INewsModelMapper iNewsModelMapper;

        protected readonly IBookmarkAppService iBookmarkAppService;
        protected readonly IShare iShare;

        private ObservableCollection<SimplePostModel> postModels;

        private SimplePostModel selectedPost;

        /// <summary>
        /// Subclasses pick which bookmarks load: the returned value goes straight to
        /// iBookmarkAppService.GetAsync on every load.
        /// </summary>
        protected abstract PostType? GetBookmarkType ();

        public ObservableCollection<SimplePostModel> PostModels { 
            get => postModels;
            set => this.ChangePropertyValue (ref postModels, value);
        }

        public SimplePostModel SelectedPost { 
            get => selectedPost;
            set => this.ChangePropertyValue (ref selectedPost, value);
        }

        private DelegateCommand itemTappedCommand;
        public ICommand ItemTappedCommand => itemTappedCommand;

        private DelegateCommand<SimplePostModel> itemBookmarkedCommand;
        public ICommand ItemBookmarkedCommand => itemBookmarkedCommand;

        private DelegateCommand<SimplePostModel> shareItemCommand;
        public ICommand ShareItemCommand => shareItemCommand;

        protected BookmarksViewModel(
            ILogger<PostListViewModel<ViewModelBase>> iLogger, 
            ITaskHelperFactory taskHelperFactory,
            INavigationService iNavigationService,
            INewsModelMapper iNewsModelMapper,
            IBookmarkAppService iBookmarkAppService,
            IEqualityComparer<SimplePostModel> iBookmarkComparer,
            IMainThread iMainThread,
            IShare iShare
            ) : base (iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iNewsModelMapper = iNewsModelMapper  ?? throw new ArgumentNullException(nameof(iNewsModelMapper));
            this.iBookmarkAppService = iBookmarkAppService ?? throw new ArgumentNullException(nameof(iBookmarkAppService));
            this.iBookmarkComparer = iBookmarkComparer ?? throw new ArgumentNullException(nameof(iBookmarkComparer));
            this.iMainThread = iMainThread ?? throw new ArgumentNullException(nameof(iMainThread));
            this.iShare = iShare ?? throw new ArgumentNullException(nameof(iShare));

            // Both calls are virtual and run from the base constructor, so overrides execute
            // before the derived constructor body and must not rely on fields it assigns.
            InitializeProperties();
            InitializeCommands();
        }

        public override Task<bool> InitializeDataAsync(object parameter = default)
        {
            // Nothing loads here; the list is fetched in OnAppearing instead, so it is refreshed
            // each time the page is shown.
            return Task.FromResult(true);
        }

        protected virtual void InitializeProperties()
        {
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            await LoadBookmarksAsync();
        }
        
        protected virtual void InitializeCommands()
        {
            // The tap command takes no parameter and reads SelectedPost, so the view's selection
            // binding must update SelectedPost before the command runs.
            itemTappedCommand = new DelegateCommand(async () => await OnItemTappedAsync(SelectedPost, PostModels));
            itemBookmarkedCommand = new DelegateCommand<SimplePostModel>(async (bookmarkedItem) => await OnItemBookmarkedAsync(bookmarkedItem));
            shareItemCommand = new DelegateCommand<SimplePostModel>(async (post) => await OnShareItemAsync(post));
        }

        private async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
        {
            // The flag is flipped before conversion so the mapped model carries the new state; the
            // item stays in PostModels until the next load compares the lists.
            bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;

            var postModel = iNewsModelMapper.Convert(bookmarkedItem);

            // A newly bookmarked post is stored as a full model, while removal needs only its
            // BusinessId.
            if (bookmarkedItem.IsBookmarked)
            {
                await iBookmarkAppService.AddAsync(postModel);
            }
            else
            {
                await iBookmarkAppService.RemoveAsync(postModel.BusinessId);
            }
        }

        protected INavigationArgs<SimplePostModel> CreatePostSimpleNavigation(SimplePostModel current, IEnumerable<SimplePostModel> posts)
        {
            // Text ads are dropped so the carousel pages only through posts, and CurrentPosition
            // counts in that filtered list: for [A, ad, B] with B tapped, Result is [A, B] and
            // CurrentPosition is 1. A post not in the list gives -1.
            var allPosts = posts.Where(x => !x.ShowAsTextAd).ToList();

            return new PostsModelNavigationDto
            {
                CurrentPosition = allPosts.IndexOf(current),
                Result = allPosts
            };
        }

        protected async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
        {
            // A cleared selection or a text ad opens nothing; text ads are also absent from the
            // filtered list the carousel receives.
            if (selectedItem == null || selectedItem.ShowAsTextAd) return;

            var navigationArgs = CreatePostSimpleNavigation(selectedItem, posts);

            // News opens the news carousel; every other type opens the analysis carousel.
            if (selectedItem.Type == PostType.News)
            {
                await iNavigationService.NavigateToAsync<ForexNewsDetailCarouselViewModel>(navigationArgs);
            }
            else
            {
                await iNavigationService.NavigateToAsync<ForexAnalysisDetailCarouselViewModel>(navigationArgs);
            }

            // Clearing the selection after navigating means a later run of ItemTappedCommand with
            // nothing newly selected stops at the null check above.
            SelectedPost = null;
        }

        private async Task LoadBookmarksAsync()
        {
            var taskHelper = TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger);

            // IsRefreshing stays true for the whole helper call and is reset once TryExecuteAsync
            // returns.
            IsRefreshing = true;

            await taskHelper.TryExecuteAsync(async () =>
            {
                // ToList reads the service result once, but the mapping below is a lazy Select
                // that reruns the mapper on each enumeration and yields new instances each time,
                // so equality between on-screen and fetched items rests on iBookmarkComparer, not
                // on references.
                var bookmarks = (await iBookmarkAppService.GetAsync(GetBookmarkType()))?.ToList();

                var bookmarkedSimplePostModels = bookmarks?.Select(bookmark => iNewsModelMapper.Convert(bookmark, true));

                // The collection is replaced only when an item on screen is no longer bookmarked
                // or a bookmark is not on screen yet, as judged by iBookmarkComparer; this avoids
                // resetting the list and its scroll position needlessly.
                if (PostModels == null 
                    || PostModels.Except(bookmarkedSimplePostModels, iBookmarkComparer).Any()
                    || bookmarkedSimplePostModels.Except(PostModels, iBookmarkComparer).Any())
                {
                    PostModels = bookmarkedSimplePostModels.ToObservableCollection();
                }
            });

            IsRefreshing = false;
        }

        private async Task OnShareItemAsync(SimplePostModel post)
        {
            // Shares the post through iShare; the list and the bookmark state are left unchanged.
            await iShare.RequestPostAsync(post);
        }
    }
}
