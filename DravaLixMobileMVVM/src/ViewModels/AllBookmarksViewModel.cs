/*
 * Bookmarks tab that shows saved posts of every type, titled with the upper-cased localized word
 * for all.
 */
namespace DravaLix.Mobile.MVVM.ViewModels
{
    using DravaLix.Framework.Abstractions.MainThread;
    using DravaLix.Framework.Abstractions.Share;
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
    using DravaLix.Mobile.MVVM.Mappers.Contracts;
    using DravaLix.Mobile.MVVM.Models;
    using DravaLix.Mobile.MVVM.Navigation.Contracts;
    using DravaLix.Mobile.MVVM.Resources.Localization;
    using DravaLix.Mobile.MVVM.Services.Tasks;
    using DravaLix.Mobile.MVVM.ViewModels.Base;
    using Microsoft.Extensions.Logging;
    using System.Collections.Generic;

    public class AllBookmarksViewModel : BookmarksViewModel
    {
        /// <summary>
        /// All dependencies pass straight to the BookmarksViewModel base, and AddMvvm supplies the
        /// comparer as PostComparer.
        /// </summary>
        public AllBookmarksViewModel(ILogger<PostListViewModel<ViewModelBase>> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService, 
            INewsModelMapper iNewsModelMapper, 
            IBookmarkAppService iBookmarkAppService, 
            IEqualityComparer<SimplePostModel> iBookmarkComparer, 
            IMainThread iMainThread, 
            IShare iShare) : base(iLogger, taskHelperFactory, iNavigationService, iNewsModelMapper, iBookmarkAppService, iBookmarkComparer, iMainThread, iShare) { }

        /// <summary>
        /// Null stands for no particular post type, whereas AnalysisBookmarksViewModel returns
        /// PostType.Analysis from this same override.
        /// </summary>
        protected override PostType? GetBookmarkType() =>
            null;

        /// <summary>
        /// ToUpper uses the current culture, so the casing of the title follows the device culture.
        /// </summary>
        protected override void InitializeProperties() =>
            Title = AppResources.All.ToUpper();
    }
}
