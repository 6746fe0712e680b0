/*
 * Bookmarks tab for analysis posts, built on the BookmarksViewModel base and titled with the
 * upper-cased localized analysis label.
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

    public class AnalysisBookmarksViewModel : BookmarksViewModel
    {
        /// <summary>
        /// Takes the same dependencies as AllBookmarksViewModel and passes them unchanged to the
        /// base.
        /// </summary>
        public AnalysisBookmarksViewModel(ILogger<PostListViewModel<ViewModelBase>> iLogger, ITaskHelperFactory taskHelperFactory, INavigationService iNavigationService, 
            INewsModelMapper iNewsModelMapper, 
            IBookmarkAppService iBookmarkAppService, 
            IEqualityComparer<SimplePostModel> iBookmarkComparer, 
            IMainThread iMainThread, 
            IShare iShare) : base(iLogger, taskHelperFactory, iNavigationService, iNewsModelMapper, iBookmarkAppService, iBookmarkComparer, iMainThread, iShare) { }

        /// <summary>
        /// A concrete type here, against the null of AllBookmarksViewModel, gives the base Analysis
        /// as the bookmark type.
        /// </summary>
        protected override PostType? GetBookmarkType() =>
            PostType.Analysis;

        /// <summary>
        /// The title uses the localized analysis label upper-cased with the current culture.
        /// </summary>
        protected override void InitializeProperties() =>
            Title = AppResources.Analysis.ToUpper();
    }
}
