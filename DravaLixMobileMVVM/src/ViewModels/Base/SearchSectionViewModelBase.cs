/*
 * Search sections that open a detail page when a post or a highlight is tapped. Both tap handlers
 * ignore null items and text ads. They build navigation arguments from the tapped item and its
 * whole list. The subclass decides where to navigate through NavigateToDetailAsync, and the
 * selection is cleared once navigation finishes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
  public abstract class SearchSectionViewModelBase : PostSearchViewModel
  {
    /// <summary>
    /// Only forwards to the base. The logger typed for this class is accepted where
    /// ILogger&lt;PostListViewModel&lt;ViewModelBase&gt;&gt; is expected, because ILogger&lt;T&gt;
    /// is covariant and this class derives from that list type. The base takes the arguments in a
    /// different order from this parameter list, so they are passed by position to match it.
    /// </summary>
    protected SearchSectionViewModelBase(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                         IPostAppService iPostAppService,
                                         INavigationService iNavigationService,
                                         ILocalization iLocalization,
                                         ILogger<SearchSectionViewModelBase> iLogger,
                                         ITaskHelperFactory taskHelperFactory,
                                         IImageResourcesMapper iImageResourceMapper,
                                         INewsModelMapper iNewsModelMapper,
                                         IAppPreferences iAppPreferences,
                                         IUserPreferences iUserPreferences,
                                         IHighlightsModelMapper iHighlightsModelMapper,
                                         IPubSub<PostCreatedMessage> iPubSub,
                                         IPubSub<PostClearMessage> iPubSubClear,
                                         IKeyboardService iKeyboardService,
                                         ITimerService iTimerService,
                                         IHtmlStylerService iHtmlStylerService,
                                         ITagModelMapper iTagModelMapper,
                                         IMasterDataAppService iMasterDataAppService,
                                         IBookmarkAppService iBookmarkAppService,
                                         IShare iShare,
                                         IAlert iAlert,
                                         ICampaignSubscriptionService iCampaignSubscriptionService,
                                         IBasicSettingsService iBasicSettingsService)
      : base(iApplicationOptions, iPostAppService, iNavigationService, iLocalization, iLogger, taskHelperFactory, iImageResourceMapper, iNewsModelMapper, iHighlightsModelMapper, iAppPreferences, iUserPreferences, iPubSub, iPubSubClear, iHtmlStylerService, iKeyboardService, iTimerService, iTagModelMapper, iMasterDataAppService, iBookmarkAppService, iShare, iAlert, iCampaignSubscriptionService, iBasicSettingsService)
    {
    }

    /// <summary>
    /// A null item or a text ad returns at once, without navigating and without touching
    /// SelectedPost. Passing the full posts list lets the navigation arguments carry the
    /// surrounding items as well as the tapped one.
    /// </summary>
    protected override async Task OnItemTappedAsync(SimplePostModel selectedItem, IEnumerable<SimplePostModel> posts)
    {
      if (selectedItem == null || selectedItem.ShowAsTextAd)
        return;

      await NavigateToDetailAsync(CreatePostSimpleNavigation(selectedItem, posts));

      // Reset only after the awaited navigation completes.
      SelectedPost = null;
    }

    /// <summary>
    /// Mirrors OnItemTappedAsync for the highlights strip, with the same guards and the same reset
    /// of SelectedPost, using the highlight list as context.
    /// </summary>
    protected override async Task OnHighlightTappedAsync(SimplePostModel highlightItem, IEnumerable<SimplePostModel> highlightPosts)
    {
      if (highlightItem == null || highlightItem.ShowAsTextAd)
        return;

      await NavigateToDetailAsync(CreatePostSimpleNavigation(highlightItem, highlightPosts));

      SelectedPost = null;
    }

    /// <summary>
    /// Each subclass supplies the target page for the prepared arguments.
    /// </summary>
    protected abstract Task NavigateToDetailAsync(INavigationArgs<SimplePostModel> postSimpleNavigation);
  }
}
