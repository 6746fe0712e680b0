/*
 * Shows a feed of messages grouped by calendar day. The feed comes from a paged, filtered remote
 * query, or from a fixed set of dummy messages when there is no premium account. Loads start from
 * appearing, from returning from another screen, from a published user or filter change, or from
 * the refresh command. All of them go through LoadMessagesAsync, which resets the unread count,
 * fetches the account and rebuilds Messages. Trade and editorial messages published while the
 * screen lives are merged into the day groups as creations, updates or deletions, and each
 * creation raises Count. Scrolling appends further pages using the offset field, and the other
 * commands log analytics and navigate to detail, premium, strategy or related-content screens.
 */
using DravaLix.Framework.Abstractions;
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Browser;
using DravaLix.Framework.Abstractions.Notifications;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.AnalyticsScreen;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ImageResources = DravaLix.Mobile.MVVM.Resources.Images.ImageResources;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class InsightsViewModel : NavigationBarWithFilterViewModel<InsightsFilterViewModel>
    {
        /// <summary>
        /// Read through CurrentValue at each use, so the page size and the culture follow option
        /// changes made while the view model is alive.
        /// </summary>
        readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;

        private readonly IBrowser iBrowser;
        private readonly IAppPreferences iAppPreferences;
        private readonly IUserManager iUserManager;
        private readonly ISignalAppService iSignalAppService;
        /// <summary>
        /// Used only when appending a page, to skip messages already present in an existing day
        /// group.
        /// </summary>
        private readonly IEqualityComparer<SignalMessage> iSignalMessageComparer;
        private readonly IPubSub<User> iUserPubSub;
        private readonly IPubSub<Trade> iSignalTradePubSub;
        private readonly IPubSub<SignalEditorialCRUDMessage> iSignalMessagePubSub;
        private readonly IPubSub<ClearSignalCountMessage> iClearSignalCountMessagePubSub;
        private readonly IPubSub<InsightsFilterUpdatedMessage> iInsightsFilterUpdatedPubSub;
        private readonly IImageResourcesMapper iImageResourcesMapper;
        private readonly IAlert iAlert;
        private readonly ICampaignSubscriptionService iCampaignSubscriptionService;
        private readonly IBasicSettingsService iBasicSettingsService;
        private readonly IPostAppService iPostAppService;
        private readonly INewsModelMapper iNewsModelMapper;
        private readonly IEventDateModelMapper iEventDateModelMapper;
        private readonly ITradeMapper iTradeMapper;
        private readonly IInsightsFilterAppService iInsightsFilterAppService;

        /// <summary>
        /// Day groups shown by the list. New days from live messages are inserted at index 0, and
        /// new days from further pages are appended at the end.
        /// </summary>
        private ObservableCollection<MessageGroup> messages;
        public ObservableCollection<MessageGroup> Messages
        {
            get => messages;
            set => ChangePropertyValue(ref messages, value);
        }

        private User account;
        public User Account
        {
            get => account;
            set => ChangePropertyValue(ref account, value);
        }

        private ICommand loadMoreCommand;
        public ICommand LoadMoreCommand
        {
            get => loadMoreCommand;
            set => ChangePropertyValue(ref loadMoreCommand, value);
        }

        private ICommand subscribeCommand;
        public ICommand SubscribeCommand
        {
            get => subscribeCommand;
            set => ChangePropertyValue(ref subscribeCommand, value);
        }

        private ICommand openMessageCommand;
        public ICommand OpenMessageCommand
        {
            get => openMessageCommand;
            set => ChangePropertyValue(ref openMessageCommand, value);
        }

        private ICommand openRelatedContentCommand;
        public ICommand OpenRelatedContentCommand
        {
            get => openRelatedContentCommand;
            set => ChangePropertyValue(ref openRelatedContentCommand, value);
        }

        private ICommand openStrategyCommand;
        public ICommand OpenStrategyCommand
        {
            get => openStrategyCommand;
            set => ChangePropertyValue(ref openStrategyCommand, value);
        }

        /// <summary>
        /// Has no setter; the field is assigned in InitializeCommands during construction.
        /// </summary>
        private ICommand refreshDataCommand;
        public ICommand RefreshDataCommand => refreshDataCommand;

        /// <summary>
        /// Set to 0 whenever a message is inserted at the top so the view can scroll there;
        /// ScrolledObject instead holds the message matched by FocusMessage.
        /// </summary>
        private int? scrolledPosition;
        public int? ScrolledPosition
        {
            get => scrolledPosition;
            set => ChangePropertyValue(ref scrolledPosition, value);
        }

        private object scrolledObject;
        public object ScrolledObject
        {
            get => scrolledObject;
            set => ChangePropertyValue(ref scrolledObject, value);
        }

        /// <summary>
        /// Number of messages already fetched from the remote query. It is the Offset of the next
        /// load-more page and is reset to 0 when the dummy messages are shown.
        /// </summary>
        private int offset;

        /// <summary>
        /// Unread counter kept as text; null means nothing new since the last load.
        /// </summary>
        private string count;
        public string Count
        {
            get => count;
            set => ChangePropertyValue(ref count, value);
        }

        private bool noMessages;
        public bool NoMessages
        {
            get => noMessages;
            set => ChangePropertyValue(ref noMessages, value);
        }

        /// <summary>
        /// Re-entrancy guard so overlapping load-more triggers don't fetch the same page twice.
        /// </summary>
        private bool isLoadingOlderMessages;
        /// <summary>
        /// Last filter applied, either read from storage in InitializeDataAsync or received in a
        /// filter update. When it is null, GetFilter sends only paging.
        /// </summary>
        private InsightsFilter currentFilter;

        public InsightsViewModel(ILogger<InsightsViewModel> iLogger, 
            ITaskHelperFactory taskHelperFactory, 
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            INavigationService iNavigationService,
            IBrowser iBrowser,
            IAppPreferences iAppPreferences,
            IUserManager iUserManager,
            ISignalAppService iSignalAppService,
            IEqualityComparer<SignalMessage> iSignalMessageComparer,
            IPubSub<User> iUserPubSub,
            IPubSub<Trade> iSignalTradePubSub,
            IPubSub<SignalEditorialCRUDMessage> iSignalMessagePubSub,
            IPubSub<ClearSignalCountMessage> iClearSignalCountMessagePubSub,
            IPubSub<InsightsFilterUpdatedMessage> iInsightsFilterUpdatedPubSub,
            IImageResourcesMapper iImageResourcesMapper,
            IAlert iAlert,
            ICampaignSubscriptionService iCampaignSubscriptionService,
            IBasicSettingsService iBasicSettingsService,
            IPostAppService iPostAppService,
            INewsModelMapper iNewsModelMapper,
            IEventDateModelMapper iEventDateModelMapper,
            ITradeMapper iTradeMapper,
            IInsightsFilterAppService iInsightsFilterAppService) :
            base(iNavigationService, iLogger, taskHelperFactory)
        {
            this.iApplicationOptions = iApplicationOptions ?? throw new ArgumentNullException(nameof(iApplicationOptions));
            this.iBrowser = iBrowser ?? throw new ArgumentNullException(nameof(iBrowser));
            this.iAppPreferences = iAppPreferences ?? throw new ArgumentNullException(nameof(iAppPreferences));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iSignalAppService = iSignalAppService ?? throw new ArgumentNullException(nameof(iSignalAppService));
            this.iSignalMessageComparer = iSignalMessageComparer ?? throw new ArgumentNullException(nameof(iSignalMessageComparer));
            this.iUserPubSub = iUserPubSub ?? throw new ArgumentNullException(nameof(iUserPubSub));
            this.iSignalTradePubSub = iSignalTradePubSub ?? throw new ArgumentNullException(nameof(iSignalTradePubSub));
            this.iSignalMessagePubSub = iSignalMessagePubSub ?? throw new ArgumentNullException(nameof(iSignalMessagePubSub));
            this.iClearSignalCountMessagePubSub = iClearSignalCountMessagePubSub ?? throw new ArgumentNullException(nameof(iClearSignalCountMessagePubSub));
            this.iInsightsFilterUpdatedPubSub = iInsightsFilterUpdatedPubSub ?? throw new ArgumentNullException(nameof(iInsightsFilterUpdatedPubSub));
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
            this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
            this.iCampaignSubscriptionService = iCampaignSubscriptionService ?? throw new ArgumentNullException(nameof(iCampaignSubscriptionService));
            this.iBasicSettingsService = iBasicSettingsService ?? throw new ArgumentNullException(nameof(iBasicSettingsService));
            this.iPostAppService = iPostAppService ?? throw new ArgumentNullException(nameof(iPostAppService));
            this.iNewsModelMapper = iNewsModelMapper ?? throw new ArgumentNullException(nameof(iNewsModelMapper));
            this.iEventDateModelMapper = iEventDateModelMapper ?? throw new ArgumentNullException(nameof(iEventDateModelMapper));
            this.iTradeMapper = iTradeMapper ?? throw new ArgumentNullException(nameof(iTradeMapper));
            this.iInsightsFilterAppService = iInsightsFilterAppService ?? throw new ArgumentNullException(nameof(iInsightsFilterAppService));

            // Subscriptions come last, so a handler can only run once every dependency and command
            // field is set.
            InitializeProperties();
            InitializeCommands();
            InitializeSubs();
        }

        private void InitializeSubs()
        {
            // A published user starts a full initialisation with the user as the load parameter.
            // Being non-null, that parameter lets the load run even while a first load is still
            // refreshing.
            iUserPubSub.Sub(this, async (user) => await InitializeDataAsync(user));
            iSignalMessagePubSub.Sub(this, OnEditorialMessage);
            iSignalTradePubSub.Sub(this, OnTradeMessage);
            iInsightsFilterUpdatedPubSub.Sub(this, async message => await OnFilterUpdatedAsync(message));
        }

        private void InitializeProperties()
        {
            Title = AppResources.Insights;
            Icon = iImageResourcesMapper.Convert(ImageResources.Insights, ImageType.Menu);
        }

        private void IncreaseCount()
        {
            // Treats null, non-numeric and zero or negative text alike as a fresh start: null,
            // "abc" or "-2" become "1", while "3" becomes "4".
            if (Count == null || int.TryParse(Count, out int realCount) == false || realCount <= default(int))
            {
                Count = 1.ToString();
                return;
            }

            Count = (realCount + 1).ToString();
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            await LoadMessagesAsync();
        }

        private void OnTradeMessage(Trade trade)
        {
            if (trade == null)
                return;

            var signalMessageTradeContent = trade.BuildSignalMessageTradeContent();
            // The duplicate check compares position id and closed state. The opening and the
            // closing of the same position each get one entry, and a repeat of either is dropped.
            if (SignalAlreadyExists(signalMessageTradeContent))
                return;

            // Each trade message gets a fresh Guid, so its identity rests on the check above. The
            // date is the closing time for a closed trade that has one, otherwise the opening
            // time, and it decides the day group.
            var message = new SignalMessage
            {
                Id = Guid.NewGuid(),
                ContentType = "trade",
                DateUtc = trade.IsClosed && trade.ClosingTimeUtc.HasValue ? trade.ClosingTimeUtc.Value : trade.OpeningTimeUtc,
                Content = signalMessageTradeContent
            };

            // With no operation given, OnReceived treats the trade as a creation.
            OnReceived(message);
        }

        private async Task OnFilterUpdatedAsync(InsightsFilterUpdatedMessage message)
        {
            // Updates without a filter are ignored and keep the current list.
            if (message?.Filter == null)
            {
                return;
            }

            currentFilter = message.Filter;
            // FilterParameter is kept in step with currentFilter, so the base class holds the same
            // filter that GetFilter sends.
            FilterParameter = currentFilter;
            await LoadMessagesAsync();
        }

        public override async Task OnReturnFromView(object parameter = null)
        {
            // FocusMessage returns false only when nothing is loaded yet or when a notification's
            // message is not in the list. In those cases the list is reloaded with the parameter,
            // which retries the focus after loading.
            if (!FocusMessage(parameter))
            {
                await LoadMessagesAsync(parameter);
            }
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // The stored filter is read before the first load so that GetFilter already applies
            // it.
            currentFilter = await iInsightsFilterAppService.GetAsync();
            FilterParameter = currentFilter;
            return await LoadMessagesAsync(parameter);
        }

        private async Task<bool> LoadMessagesAsync(object parameter = null)
        {
            // Trips only when a refresh is running, the list is not yet loaded and no parameter is
            // given. For example, a second OnAppearing during the first load returns false at
            // once, while a refresh of a loaded list, or any call with a parameter, goes ahead.
            if (!(IsRefreshing && IsLoaded) && (IsRefreshing && parameter is null))
            {
                return IsLoaded;
            }

            IsRefreshing = true;
            // Every accepted load clears the unread count and tells subscribers to clear theirs.
            ResetCount();

            Account = await iUserManager.GetCurrentUserAsync(false);
            var result = await RequestMessagesAsync();

            // Focus happens only after the new groups are in place, because FocusMessage searches
            // Messages.
            if (result)
            {
                if (parameter is EditorialNotification notification)
                    FocusMessage(notification);
            }

            IsLoaded = result;
            // RequestMessagesAsync also returns true for an empty list and for a failed remote
            // call, so NoMessages is set only when it returns false.
            NoMessages = !result;
            IsRefreshing = false;
            return IsLoaded;
        }

        private bool FocusMessage(object parameter)
        {
            // Returning false makes OnReturnFromView load the list first.
            if (Messages == null)
            {
                return false;
            }

            if (parameter is EditorialNotification editorialNotification)
            {
                // Picks the first message across all day groups whose Id matches. The result is
                // null when none does, which makes the method return false.
                ScrolledObject = Messages?.SelectMany(x => x)?.FirstOrDefault(x => IsMessageEqual(x, editorialNotification));
                return ScrolledObject != null;
            }

            // Any other parameter, including null, needs no focus and counts as handled.
            return true;
        }

        private bool IsMessageEqual(SignalMessage message, EditorialNotification notification)
        {
            // Guid.ToString gives the lowercase hyphenated form and the comparison ignores case,
            // so an id sent in upper case still matches. An id in another Guid format, such as
            // with braces, does not.
            return string.Equals(message.Id.ToString(), notification.Id, StringComparison.InvariantCultureIgnoreCase);
        }

        private async Task<bool> RequestMessagesAsync()
        {
            // No account, or a non-premium one, gets the dummy messages without any network call,
            // and paging restarts from 0.
            if (Account == null || !Account.IsPremium)
            {
                var messages = iSignalAppService.GetDummyMessages();
                this.Messages = GroupMessagesByDate(messages)?.ToObservableCollection();
                offset = 0;
            }
            else
            {
                // The remote query runs through a task helper created to check the internet
                // connection before it starts, and its outcome is read from IsSuccess and Value.
                // When IsSuccess is false, Messages and offset stay as they were and the method
                // still returns true.
                var result = await TaskHelperFactory.CreateToCheckInternetBeforeStart(iLogger)
                    .TryExecuteAsync(() => { return iSignalAppService.GetInsightsByFilterAsync(GetFilter()); });

                if (result.IsSuccess)
                {
                    var messages = result.Value;
                    var messageGroups = GroupMessagesByDate(messages);

                    if (messageGroups == null)
                    {
                        return false;
                    }

                    this.Messages = messageGroups.ToObservableCollection();
                    // The first page is paged in, so load more asks for the page after it.
                    offset = messages?.Count() ?? 0;
                }
            }

            return true;
        }

        private void InitializeCommands()
        {
            loadMoreCommand = new DelegateCommand(async () => await OnLoadMoreAsync());
            subscribeCommand = new DelegateCommand(async () => await OnSubscribeTappedAsync());
            openMessageCommand = new DelegateCommand<SignalMessage>(async (message) => await OnOpenMessageAsync(message));
            openRelatedContentCommand = new DelegateCommand<SignalMessage>(async (message) => await OnOpenRelatedContentAsync(message));
            openStrategyCommand = new DelegateCommand<SignalMessage>(async message => await OnOpenStrategyAsync(message));
            // Refresh passes no parameter, so the guard in LoadMessagesAsync drops it while an
            // unfinished first load is running.
            refreshDataCommand = new DelegateCommand(async () => await LoadMessagesAsync());
        }

        public void OnEditorialMessage(SignalEditorialCRUDMessage editorialMessage)
        {
            if (editorialMessage?.Editorial == null)
            {
                return;
            }

            // Editorial messages keep their own Id so later updates and deletes can find them.
            // They are dated at receipt, which places them in today's group whatever their own
            // date.
            var message = new SignalMessage
            {
                Id = editorialMessage.Editorial.Id,
                DateUtc = DateTime.UtcNow,
                ContentType = "editorial",
                Content = editorialMessage.Editorial
            };

            OnReceived(message, editorialMessage.Operation);
        }

        /// <summary>
        /// A null operation is taken as a creation; operation values other than Created, Updated
        /// and Deleted are ignored.
        /// </summary>
        private void OnReceived(SignalMessage message, OperationType? operation = null)
        {
            if (operation == null)
            {
                OnCreated(message);
                return;
            }

            if (operation == OperationType.Created)
            {
                OnCreated(message);
                return;
            }

            if (operation == OperationType.Updated)
            {
                OnUpdated(message);
                return;
            }

            if (operation == OperationType.Deleted)
            {
                OnDeleted(message);
            }
        }

        /// <summary>
        /// Adds the message at the top of its day group and asks the view to scroll to the top. If
        /// Messages is still null, the group lookup throws and the error is logged without changing
        /// the count.
        /// </summary>
        private void OnCreated(SignalMessage editorial)
        {
            try
            {
                GetMessageGroup(editorial).Insert(0, editorial);
                ScrolledPosition = 0;
                IncreaseCount();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Insights - OnCreated");
            }
        }

        private void OnUpdated(SignalMessage editorial)
        {
            // The group is looked up by the incoming message's date, so an editorial update only
            // finds its original in today's group. GetMessageGroup adds an empty group for that
            // date when none exists, even if no message is then found to replace.
            var messages = GetMessageGroup(editorial);
            var message = messages.FirstOrDefault(x => x.Id.Equals(editorial.Id));
            if (message == null)
            {
                return;
            }

            // Replaced at the same index so the message keeps its place in the group.
            var index = messages.IndexOf(message);
            messages[index] = editorial;
        }

        private void OnDeleted(SignalMessage editorial)
        {
            var messages = GetMessageGroup(editorial);
            var message = messages.FirstOrDefault(x => x.Id.Equals(editorial.Id));
            if (message == null)
            {
                return;
            }

            // The day group stays in the list even when this leaves it empty.
            messages.Remove(message);
        }

        private async Task OnLoadMoreAsync()
        {
            // Skips when a page is already loading, when a full load is refreshing, or when this
            // tab is not the one shown.
            if (isLoadingOlderMessages || IsRefreshing || IsCurrentTab() == false)
                return;

            try
            {
                isLoadingOlderMessages = true;
                using (iAlert.Loading())
                {
                    // This call has no internet-check helper; any failure from it or from the
                    // merge below is logged by the catch.
                    var messages = await iSignalAppService.GetInsightsByFilterAsync(GetFilter(offset));

                    // The finally block still clears isLoadingOlderMessages on this early return.
                    if (messages == null)
                        return;

                    // For example, with a page size of 20 and an offset of 20, a full page moves
                    // offset to 40, so the next call asks for items from 40 onward.
                    offset += messages.Count();

                    var messagesGroupBy = GroupMessagesByDate(messages);
                    foreach (var messageGroup in messagesGroupBy)
                    {
                        // Both dates pass through GetDate, so existing groups and new groups
                        // follow the same time zone rule.
                        var messagesByDate = Messages.FirstOrDefault(x => GetDate(x.Date) == GetDate(messageGroup.Date));
                        if (messagesByDate == null)
                        {
                            // A day not yet shown goes at the end, below the days already in the
                            // list.
                            Messages.Add(messageGroup);
                            continue;
                        }
    
                        // Messages already in that day, according to the injected comparer, are
                        // skipped, so overlapping pages add no duplicates.
                        var messagesCopy = messageGroup.Except(messagesByDate, iSignalMessageComparer);
                        foreach (var messageCopy in messagesCopy)
                        {
                            messagesByDate.Add(messageCopy);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
            }
            finally
            {
                isLoadingOlderMessages = false;
            }
        }

        private async Task OnSubscribeTappedAsync()
        {
            try
            {
                // Any failure here or in the events below is logged, and no navigation happens.
                var campaign = iBasicSettingsService.Settings.Campaign.TrackName;

                // Two events are logged before navigating, both with an empty string in place of a
                // missing campaign name.
                Analytics.Current.LogEvent("campaign_details",
                    new Dictionary<string, string>()
                    {
                        { "medium", "internal" },
                        { "source", "premium-content" },
                        { "content", "insights" },
                        { "campaign", campaign ?? "" }
                    });

                Analytics.Current.LogEvent("app_conversion_flow",
                   new Dictionary<string, string>()
                   {
                        { "step", "landing" },
                        { "product_id", String.Empty },
                        { "medium", "internal" },
                        { "source", "premium-content" },
                        { "content", "insights" },
                        { "campaign", campaign ?? "" }
                   });

                await iNavigationService.NavigateToAsync<PremiumLandingViewModel>(null, false);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(OnSubscribeTappedAsync));
            }
        }

        private async Task OnOpenMessageAsync(SignalMessage signalMessage)
        {
            // The tap is logged before navigating; only trade messages produce an event.
            LogSignalMessageEvent(signalMessage);
            using (iAlert.Loading())
            {
                // Trade messages open the trade screen with just their trade content, and
                // editorial ones open the detail screen with the whole message. Any other content
                // does nothing. The loading indicator closes when the using block ends.
                if (signalMessage?.Content is SignalMessageTradeContent tradeContent)
                {
                    await iNavigationService.NavigateToAsync<MainMasterDetailViewModel>(tradeContent, true);
                    return;
                }

                if (signalMessage?.Content is SignalMessageEditorialContent)
                {
                    await iNavigationService.NavigateToAsync<InsightDetailViewModel>(signalMessage, true);
                }
            }
        }

        private async Task OnOpenRelatedContentAsync(SignalMessage signalMessage)
        {
            // Only editorial content has related content; anything else returns before the loading
            // indicator is shown.
            if (!(signalMessage?.Content is SignalMessageEditorialContent relatedContentMessage))
            {
                return;
            }

            try
            {
                using (iAlert.Loading())
                {
                    // Related types other than these three do nothing. Failures in fetching or
                    // navigating are logged together with the type.
                    switch (relatedContentMessage.RelatedContentType)
                    {
                        case RelatedContentType.Post:
                            await NavigateToPostAsync(relatedContentMessage);
                            break;
                        case RelatedContentType.Signal:
                            await NavigateToSignalAsync(relatedContentMessage);
                            break;
                        case RelatedContentType.Calendar:
                            await NavigateToCalendarAsync(relatedContentMessage);
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception, $"{nameof(OnOpenRelatedContentAsync)} - {relatedContentMessage.RelatedContentType}");
            }
        }

        private async Task OnOpenStrategyAsync(SignalMessage signalMessage)
        {
            // Needs editorial content with a related signal, whose StrategyId is the only
            // navigation argument.
            if (!(signalMessage?.Content is SignalMessageEditorialContent content) || content.RelatedSignal is null)
            {
                return;
            }

            using (iAlert.Loading())
            {
                await iNavigationService.NavigateToAsync<StrategyDetailViewModel>(content.RelatedSignal.StrategyId, true);
            }
        }

        private async Task NavigateToPostAsync(SignalMessageEditorialContent message)
        {
            if (message?.RelatedPost == null) return;

            // The post is fetched in the default culture read from the options at this moment.
            var language = iApplicationOptions.CurrentValue.DefaultCultureName;
            var detail = await iPostAppService.GetAsync(language, message.RelatedPost.PostId);
            var imageUrl = message.RelatedPost.AuthorImageUrl;
            var source = message.RelatedPost.ContentType;
            // The related post's author image and content type are passed with the fetched detail
            // as the mapper's image and source.
            var simplePost = iNewsModelMapper.Convert(detail, imageUrl, source);
            var args = CreatePostSimpleNavigation(simplePost);

            // Analysis posts open the analysis carousel; every other post type opens the news
            // carousel.
            if (simplePost.Type == PostType.Analysis)
            {
                await iNavigationService.NavigateToAsync<ForexAnalysisDetailCarouselViewModel>(args, true);
                return;
            }

            await iNavigationService.NavigateToAsync<ForexNewsDetailCarouselViewModel>(args, true);
        }

        private async Task NavigateToCalendarAsync(SignalMessageEditorialContent relatedContentMessage)
        {
            if (relatedContentMessage?.RelatedCalendarEvent == null)
                return;

            // The event opens as a one-item carousel at position 0.
            var eventDate = iEventDateModelMapper.Convert(relatedContentMessage.RelatedCalendarEvent);
            var args = CreateCalendarSimpleNavigation(eventDate);

            await iNavigationService.NavigateToAsync<CalendarDetailCarouselViewModel>(args, true);
        }

        private async Task NavigateToSignalAsync(SignalMessageEditorialContent relatedContentMessage)
        {
            if (relatedContentMessage?.RelatedSignal == null)
                return;

            var relatedSignal = relatedContentMessage.RelatedSignal;
            // The related signal is converted to a trade model and opens in the same screen as a
            // tapped trade message.
            var tradeSignal = iTradeMapper.Convert(relatedSignal);
            await iNavigationService.NavigateToAsync<MainMasterDetailViewModel>(tradeSignal, true);
        }

        private void LogSignalMessageEvent(SignalMessage signalMessage)
        {
            if (signalMessage?.Content is SignalMessageTradeContent tradeContent)
            {
                var paramsData = new Dictionary<string, string>();
                paramsData.Add("ID", signalMessage.Id.ToString());
                // The category is the action type's enum name in lower case.
                var category = tradeContent.ActionType.ToString().ToLower();
                paramsData.Add("category", category);

                Analytics.Current.LogEvent(AnalyticScreenMapper.Events.SignalsMessageClick, paramsData);
            }
        }

        private bool SignalAlreadyExists(SignalMessageTradeContent message)
        {
            // Searches every day group; a match needs trade content with the same closed state and
            // the same position id.
            return Messages.SelectMany(x => x).Any(x => x.Content is SignalMessageTradeContent tradeMessage && tradeMessage.IsClosed == message.IsClosed && tradeMessage.PositionMaintenanceId.Equals(message.PositionMaintenanceId));
        }

        private IList<MessageGroup> GroupMessagesByDate(IEnumerable<SignalMessage> signalMessages)
        {
            if (signalMessages == null)
            {
                return new List<MessageGroup>();
            }

            // GroupBy keeps the order in which each day first appears, so groups follow the input
            // order. With local time active on a device at UTC+2, a message at 23:30 UTC becomes
            // 01:30 local and falls into the next day's group.
            return signalMessages.GroupBy(x => GetDate(x.DateUtc))
                .Select(x => new MessageGroup(x.Key, x))
                .ToList();
        }

        /// <summary>
        /// Always returns a group. For a date not yet shown, it creates an empty group and puts it
        /// at the top of the list.
        /// </summary>
        private MessageGroup GetMessageGroup(SignalMessage message)
        {
            var messagesByDate = Messages.FirstOrDefault(x => GetDate(x.Date) == GetDate(message.DateUtc));
            if (messagesByDate == null)
            {
                messagesByDate = new MessageGroup(GetDate(message.DateUtc));
                Messages.Insert(0, messagesByDate);
            }

            return messagesByDate;
        }

        private DateTime? GetDate(DateTime? dateTime)
        {
            // With local time active, the value is converted before the time of day is dropped, so
            // day boundaries follow the device zone; a null date stays null.
            return iAppPreferences.LocalTimeZoneIsActive
                ? dateTime?.ToLocalTime().Date
                : dateTime?.Date;
        }

        private void ResetCount()
        {
            Count = null;
            // Published so that other listeners can clear their own counts as well.
            iClearSignalCountMessagePubSub.Pub(new ClearSignalCountMessage());
        }

        /// <summary>
        /// Wraps a single post as a one-item carousel starting at position 0.
        /// </summary>
        private INavigationArgs<SimplePostModel> CreatePostSimpleNavigation(SimplePostModel post)
        {
            var posts = new List<SimplePostModel> { post };
            return new PostsModelNavigationDto { CurrentPosition = 0, Result = posts };
        }

        private INavigationArgs<EventDateModel> CreateCalendarSimpleNavigation(EventDateModel eventDate)
        {
            var eventdates = new List<EventDateModel> { eventDate };
            return new EventDateNavigationDto { CurrentPosition = 0, Result = eventdates };
        }

        private InsightsFilter GetFilter(int offset = 0)
        {
            // A negative offset yields a null filter, which is passed on to the service as it is.
            if (offset < 0)
            {
                return null;
            }

            // Both branches use the configured page size and the given offset: a page size of 20
            // and an offset of 40 give Limit 20 and Offset 40. Only with a current filter are the
            // trades-only flag, categories, markets and topics copied over.
            return currentFilter != null
                 ? new InsightsFilter
                 {
                     OnlyTrades = currentFilter.OnlyTrades,
                     Limit = (uint)iApplicationOptions.CurrentValue.SignalMessagesTake,
                     Offset = (uint)offset,
                     Categories = currentFilter?.Categories,
                     Markets = currentFilter?.Markets,
                     Topics = currentFilter?.Topics
                 }
                : new InsightsFilter
                {
                    Limit = (uint)iApplicationOptions.CurrentValue.SignalMessagesTake,
                    Offset = (uint)offset,
                };
        }
    }
}
