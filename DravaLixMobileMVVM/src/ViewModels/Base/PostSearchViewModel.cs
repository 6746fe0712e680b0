/*
 * Drives a post search screen on top of the post list base. The typed query lives in a static
 * field, so every instance of every subclass shares it. Loading copies that query into the post
 * filter, and appearing reloads only when the query has changed since the last load. Suggested
 * topics are fetched once from master-data tags that match FilterTags. Picking a topic or clearing
 * the box runs a new search through OnSearchTappedAsync.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Preferences.Dtos;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Timer;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
  public abstract class PostSearchViewModel : PostListViewModel<ViewModelBase>
  {
    private readonly ITagModelMapper iTagModelMapper;
    private readonly IMasterDataAppService iMasterDataAppService;

    private DelegateCommand searchChangedCommand;
    private DelegateCommand topicSelectedCommand;

    private string typeToSearch;

    /// <summary>
    /// Static, so text typed on one search screen is still in place when another instance appears.
    /// That is what lets OnAppearing find TextToSearch different from lastSearchedText and reload.
    /// </summary>
    protected static string CurrentTypedText;
    /// <summary>
    /// Holds the query as it stood when LoadPostsAsync last started. It starts as null, so a first
    /// appearance with any text, even an empty string, triggers a load.
    /// </summary>
    private string lastSearchedText;
    private string selectedTopic;
    private ObservableCollection<string> suggestedTopics;

    public abstract IEnumerable<NewsTag> FilterTags { get; }

    public string TypeToSearch
    {
      get => typeToSearch;
      set => ChangePropertyValue(ref typeToSearch, value, nameof(TypeToSearch));
    }
    public string TextToSearch
    {
      get => CurrentTypedText;
      // Writes the shared static field, so change notification fires only on this instance, while
      // the value is seen by all of them.
      set => ChangePropertyValue(ref CurrentTypedText, value, nameof(TextToSearch));
    }
    public string SelectedTopic
    {
      get => selectedTopic;
      set => ChangePropertyValue(ref selectedTopic, value, nameof(SelectedTopic));
    }
    public ObservableCollection<string> SuggestedTopics
    {
      get => suggestedTopics;
      set => ChangePropertyValue(ref suggestedTopics, value, nameof(SuggestedTopics));
    }
    private bool isLoadingMore;
    public bool IsLoadingMore
    {
      get => isLoadingMore;
      set => ChangePropertyValue(ref isLoadingMore, value);
    }

    public ICommand SearchChangedCommand => searchChangedCommand;
    public ICommand TopicSelectedCommand => topicSelectedCommand;

    protected PostSearchViewModel(IOptionsMonitor<ApplicationOptions> iApplicationOptions,
                                  IPostAppService iPostAppService,
                                  INavigationService iNavigationService,
                                  ILocalization iLocalization,
                                  ILogger<PostListViewModel<ViewModelBase>> iLogger,
                                  ITaskHelperFactory taskHelperFactory,
                                  IImageResourcesMapper iImageResourceMapper,
                                  INewsModelMapper iNewsModelMapper,
                                  IHighlightsModelMapper highlightsModelMapper,
                                  IAppPreferences iAppPreferences,
                                  IUserPreferences iUserPreferences,
                                  IPubSub<PostCreatedMessage> iPubSub,
                                  IPubSub<PostClearMessage> iPubSubClear,
                                  IHtmlStylerService iHtmlStylerService,
                                  IKeyboardService iKeyboardService,
                                  ITimerService iTimerService,
                                  ITagModelMapper iTagModelMapper,
                                  IMasterDataAppService iMasterDataAppService,
                                  IBookmarkAppService iBookmarkAppService,
                                  IShare iShare,
                                  IAlert iAlert,
                                  ICampaignSubscriptionService iCampaignSubscriptionService,
                                  IBasicSettingsService iBasicSettingsService)
      : base(iApplicationOptions, iPostAppService, iNavigationService, iLocalization, iLogger, taskHelperFactory, iImageResourceMapper, iNewsModelMapper, highlightsModelMapper, iAppPreferences, iUserPreferences, iHtmlStylerService, iPubSub, iPubSubClear, iKeyboardService, iTimerService, iBookmarkAppService, iShare, iAlert, iCampaignSubscriptionService, iBasicSettingsService)
    {
      this.iTagModelMapper = iTagModelMapper ?? throw new ArgumentNullException(nameof(iTagModelMapper));
      this.iMasterDataAppService = iMasterDataAppService ?? throw new ArgumentNullException(nameof(iMasterDataAppService));
    }

    protected override void InitializeProperties()
    {
      base.InitializeProperties();

      TypeToSearch = AppResources.TypeToSearch;
    }

    protected override void InitializeCommands()
    {
      base.InitializeCommands();

      // Created after the base commands, so the base setup cannot overwrite these two fields.
      searchChangedCommand = new DelegateCommand(async () => await OnSearchChangedAsync());
      topicSelectedCommand = new DelegateCommand(async () => await OnTopicSelectedAsync());
    }

    /// <summary>
    /// Compares the shared query with the last one this instance loaded. For example, if another
    /// screen set "gold" and this one last loaded null, the posts are reloaded; otherwise the base
    /// appearing logic runs.
    /// </summary>
    public override async Task OnAppearing()
    {
      if (TextToSearch != lastSearchedText)
        await LoadPostsAsync();
      else
        await base.OnAppearing();
    }

    /// <summary>
    /// A string parameter replaces the shared query before the base load reads it. Topics are
    /// requested only while SuggestedTopics is null, and a failed fetch returns null, so the
    /// request is tried again on the next call.
    /// </summary>
    public override async Task<bool> InitializeDataAsync(object parameter = null)
    {
      if (parameter is string text)
        TextToSearch = text;

      if (SuggestedTopics is null)
      {
        var topics = await GetTagsByFilterAsync();
        SuggestedTopics = topics?.ToObservableCollection();
      }

      return await base.InitializeDataAsync(parameter);
    }

    /// <summary>
    /// Without a parameter, returning leaves the current results and query as they are.
    /// </summary>
    public override async Task OnReturnFromView(object parameter = null)
    {
      if (parameter != null)
        await InitializeDataAsync(parameter);
    }

    /// <summary>
    /// The first load, with PostModels still null, shows the full refresh indicator, and later
    /// loads show the load-more indicator. lastSearchedText is recorded before the base load, so it
    /// is updated even if that load throws.
    /// </summary>
    protected override async Task<bool> LoadPostsAsync()
    {
      if (PostModels is null)
        IsRefreshing = true;
      else
        IsLoadingMore = true;

      lastSearchedText = TextToSearch;

      try
      {
        return await base.LoadPostsAsync();
      }
      finally
      {
        // Only IsLoadingMore is cleared here; IsRefreshing is left to the base load.
        IsLoadingMore = false;
      }
    }

    /// <summary>
    /// Keeps server tags whose Id is among FilterTags, maps each with FilterTags, sorts by Order
    /// and returns the descriptions. On an exception it logs and returns null. The LINQ chain is
    /// lazy and runs when the caller builds the collection.
    /// </summary>
    private async Task<IEnumerable<string>> GetTagsByFilterAsync()
    {
      IsRefreshing = true;

      try
      {
        var defaultTags = FilterTags.Select(x => x.Id);
        var response = await iMasterDataAppService.GetTagAsync();

        return response.Where(x => defaultTags.Contains(x.Id))
                       .Select(x => iTagModelMapper.Convert(x, FilterTags))
                       .OrderBy(x => x.Order)
                       .Select(x => x.Description);
      }
      catch (Exception ex)
      {
        iLogger.LogError(ex, ex.Message);
        return null;
      }
      finally
      {
        IsRefreshing = false;
      }
    }

    /// <summary>
    /// The query is added only when it has visible characters; for "  " or null the filter keeps
    /// whatever query the base filter carries.
    /// </summary>
    protected override PostFilter GetFilter()
    {
      PostFilter filter = base.GetFilter();

      if (!string.IsNullOrWhiteSpace(CurrentTypedText))
        filter.Query = CurrentTypedText;

      return filter;
    }
    /// <summary>
    /// Left empty, so tag changes sent by the base list do not alter this search's filter.
    /// </summary>
    protected override void UpdatePostFilterTags(IEnumerable<string> tags)
    {
    }
    protected override async Task OnSearchTappedAsync()
    {
      await LoadPostsAsync();
    }
    /// <summary>
    /// Flips the flag first, then stamps the subclass's bookmark type, so the mapped item and
    /// UpdateBookmarkAsync both see the new state.
    /// </summary>
    protected override async Task OnItemBookmarkedAsync(SimplePostModel bookmarkedItem)
    {
      bookmarkedItem.IsBookmarked = !bookmarkedItem.IsBookmarked;
      bookmarkedItem.Type = GetBookmarkType();
      var newsListItemDto = iNewsModelMapper.Convert(bookmarkedItem);

      await UpdateBookmarkAsync(newsListItemDto, bookmarkedItem.IsBookmarked);
    }

    protected abstract PostType GetBookmarkType();

    /// <summary>
    /// Reloads only when the last applied filter had a query and the box is now blank. For example,
    /// CurrentFilter.Query "oil" and an empty box reload the list, and GetFilter then adds no
    /// query.
    /// </summary>
    private async Task OnSearchChangedAsync()
    {
      if (CurrentFilter != null && !string.IsNullOrWhiteSpace(CurrentFilter.Query) && string.IsNullOrWhiteSpace(TextToSearch))
        await OnSearchTappedAsync();
    }
    /// <summary>
    /// Copies the topic into the shared query and searches. It then sets SelectedTopic to null, and
    /// while it is null the guard turns any call into a no-op.
    /// </summary>
    private async Task OnTopicSelectedAsync()
    {
      if (SelectedTopic is null)
        return;

      TextToSearch = SelectedTopic;
      await OnSearchTappedAsync();
      SelectedTopic = null;
    }
  }
}
