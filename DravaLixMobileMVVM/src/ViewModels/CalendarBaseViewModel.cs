/*
 * Base for calendar screens that list economic event dates grouped by day; derived classes set
 * display properties and supply the date range through SetDatesToFilter. RefreshDataCommand drives
 * loading through LoadEventDates. That method publishes a clear message and builds a filter from
 * the user's calendar setting, or from the default countries. It then fetches events after an
 * internet check, maps each one with the user's follow flag, and groups them by local or UTC date.
 * OnAppearing loads nothing itself. It only sets IsRefreshing when needsRefresh is set, which
 * happens at construction and whenever a filter-updated message arrives. Tapping an event
 * navigates to the detail carousel with every listed event flattened into one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.ObjectModel;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public abstract class CalendarBaseViewModel : NavigationBarWithFilterViewModel<CalendarFilterViewModel>
    {
        private readonly ICalendarAppService iCalendarAppService;
        private readonly IEventDateModelMapper iEventDateModelMapper;
        private readonly ILocalization iLocalization;
        private readonly IAppPreferences iAppPreferences;
        private readonly IUserManager iUserManager;
        private readonly IPubSub<CalendarClearMessage> iPubSubCalendarClear;
        private readonly IPubSub<CalendarFilterUpdatedMessage> iPubSubCalendarFilterUpdated;
        private ObservableCollection<CalendarDayModel> calendarDayModels;
        private DelegateCommand<EventDateModel> notificationCalendarTappedCommand;
        private DelegateCommand<EventDateModel> itemTappedCommand;
        private DelegateCommand refreshDataCommand;

        /// <summary>
        /// With an English culture a date formats like "Monday, Mar 04"; ShortDateFormat gives
        /// "Mar04".
        /// </summary>
        protected const string DateFormat = "dddd, MMM dd";
        private const string ShortDateFormat = "MMMdd";

        /// <summary>
        /// Snapshots of the two preferences taken at the last load, so LoadEventDates can detect
        /// whether either one changed in between.
        /// </summary>
        private bool localtimezoneIsActive;
        private bool calendarNotificationsIsActive;
        private EventDateFilter filter;

        internal bool needsRefresh;

        protected CalendarBaseViewModel(
            INavigationService iNavigationService,
            ILogger<CalendarBaseViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            ICalendarAppService iCalendarAppService,
            IEventDateModelMapper iEventDateModelMapper,
            ILocalization iLocalization,
            IAppPreferences iAppPreferences,
            IUserManager iUserManager,
            IPubSub<CalendarClearMessage> iPubSubCalendarClear,
            IPubSub<CalendarFilterUpdatedMessage> iPubSubCalendarFilterUpdated) : base(iNavigationService, iLogger, taskHelperFactory)
        {
            this.iCalendarAppService = iCalendarAppService;
            this.iEventDateModelMapper = iEventDateModelMapper;
            this.iLocalization = iLocalization;
            this.iAppPreferences = iAppPreferences;
            this.iUserManager = iUserManager;
            this.iPubSubCalendarClear = iPubSubCalendarClear;
            this.iPubSubCalendarFilterUpdated = iPubSubCalendarFilterUpdated;

            // Default countries are the checked codes sorted by code. Example: US and EU checked
            // and JP unchecked gives ["EU", "US"]. The order matters because HasFilterApplied
            // compares sequences.
            FilterParameter = iApplicationOptions.CurrentValue.CalendarCountries.OrderBy(x => x.Code).Where(x => x.Checked).Select(x => x.Code).ToList();
            localtimezoneIsActive = this.iAppPreferences.LocalTimeZoneIsActive;
            calendarNotificationsIsActive = this.iAppPreferences.CalendarNotificationsIsActive;
            needsRefresh = true;

            InitializeProperties();
            InitializeCommands();
            InitializeSubs();
        }

        public ObservableCollection<CalendarDayModel> CalendarDayModels
        {
            get { return calendarDayModels; }
            set { ChangePropertyValue(ref calendarDayModels, value); }
        }

        public ICommand ItemTappedCommand { get { return itemTappedCommand; } }

        public ICommand NotificationCalendarTappedCommand { get { return notificationCalendarTappedCommand; } }

        public ICommand RefreshDataCommand { get { return refreshDataCommand; } }

        /// <summary>
        /// The as cast yields null if FilterParameter does not hold a sequence of strings.
        /// </summary>
        protected IEnumerable<string> DefaultCountries => FilterParameter as IEnumerable<string>;

        protected abstract void InitializeProperties();

        protected abstract void SetDatesToFilter(EventDateFilter filter);

        private void InitializeSubs()
        {
            // The handler only raises the flag; the reload itself waits until the next
            // OnAppearing.
            iPubSubCalendarFilterUpdated.Sub(this, m => needsRefresh = true);
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            // The flag is cleared at once, so later appearances do not refresh again until another
            // filter update arrives.
            if (needsRefresh)
            {
                IsRefreshing = true;
                needsRefresh = false;
            }
        }

        public override Task<bool> InitializeDataAsync(object parameter = null)
        {
           return Task.FromResult(true);
        }

        /// <summary>
        /// SetDatesToFilter supplies the dates; GetEventFilter then adds the countries,
        /// volatilities and culture.
        /// </summary>
        protected EventDateFilter GetFilter()
        {
            var filter = new EventDateFilter()
            {
                View = 1
            };
            SetDatesToFilter(filter);
            return filter;
        }

        /// <summary>
        /// Compare if there were any filter applied
        /// </summary>
        internal bool HasFilterApplied(EventDateFilter filter)
        {
            // A null filter, such as before the first load, counts as no filter.
            if (filter is null || FilterParameter is null)
                return false;

            // The comparison is order-sensitive: ["US", "EU"] against the defaults ["EU", "US"]
            // reports a filter applied even though the same countries are selected.
            return !filter.Countries.SequenceEqual(FilterParameter as List<string>);
        }

        private void InitializeCommands()
        {
            // When the callback runs, it copies the current notification preference into the
            // snapshot. That way, the next LoadEventDates does not count a change made through
            // this command as a changed preference.
            notificationCalendarTappedCommand = new NotificationCalendarCommand(() => calendarNotificationsIsActive = iAppPreferences.CalendarNotificationsIsActive);
            itemTappedCommand = new DelegateCommand<EventDateModel>(async (item) => await OnItemTapped(item));
            refreshDataCommand = new DelegateCommand(async () => await LoadEventDates());
        }

        private async Task OnItemTapped(EventDateModel item)
        {
            // A null tap is ignored.
            if (item is null)
                return;

            var navigationParameter = CreateEventDateNavigation(item);
            await iNavigationService.NavigateToAsync<CalendarDetailCarouselViewModel>(navigationParameter, true);
        }

        /// <summary>
        /// Flattens the day groups in display order. Example: groups [a, b] and [c], with c tapped,
        /// give Result [a, b, c] and CurrentPosition 2. IndexOf returns -1 if the item is not in
        /// the list.
        /// </summary>
        private object CreateEventDateNavigation(EventDateModel current)
        {
            var result = new List<EventDateModel>();
            foreach (var group in CalendarDayModels)
                result.AddRange(group.Select(x => x));

            return new EventDateNavigationDto
            {
                CurrentPosition = result.IndexOf(current),
                Result = result
            };
        }

        private async Task LoadEventDates()
        {
            // Other subscribers are told to clear before new data arrives.
            iPubSubCalendarClear.Pub(new CalendarClearMessage
            {
                ForceClear = true,
            });

            // IsLoaded is true here only if the time-zone or notification preference changed since
            // the last load.
            IsLoaded = (localtimezoneIsActive != iAppPreferences.LocalTimeZoneIsActive) || (calendarNotificationsIsActive != iAppPreferences.CalendarNotificationsIsActive);
            localtimezoneIsActive = iAppPreferences.LocalTimeZoneIsActive;
            calendarNotificationsIsActive = iAppPreferences.CalendarNotificationsIsActive;
            // The snapshots are updated before the fetch, so the next call compares against this
            // load.
            filter = await GetEventFilter();

            // HasFilter is updated before the fetch, so the filter indicator is correct even if
            // the fetch fails.
            UpdateHasFilter();

            var result = await TaskHelperFactory
                .CreateToCheckInternetBeforeStart(iLogger)
                .TryExecuteAsync(() => iCalendarAppService.GetByFilterAsync(filter));

            // On failure CalendarDayModels keeps its previous contents, but IsLoaded and
            // IsRefreshing are still reset below.
            if (result.IsSuccess)
                CalendarDayModels = await GetCalendarDays(result.Value);

            IsLoaded = true;
            IsRefreshing = false;
        }

        /// <summary>
        /// Uses the filter from the latest load.
        /// </summary>
        protected override void UpdateHasFilter() => HasFilter = HasFilterApplied(filter);

        private async Task<ObservableCollection<CalendarDayModel>> GetCalendarDays(IEnumerable<EventDate> eventDates)
        {
            // The follow list is fetched once per load. Each event is then checked against it with
            // Any.
            var userEventFollows = await iUserManager.GetCalendarEventFollowAsync();
            // Select is lazy; the mapping runs when the grouping enumerates it.
            var models = eventDates.Select(x =>
            {
                var isFollow = userEventFollows.Any(e => e == x.EventId);
                return iEventDateModelMapper.Convert(x, isFollow);
            });

            var calendarDays = GetGroupedCalendarEvents(models);

            // A hook that does nothing by default, for derived screens to flag an event in the
            // grouped days.
            MarkCurrentEvent(calendarDays);

            return calendarDays;
        }

        protected virtual void MarkCurrentEvent(ObservableCollection<CalendarDayModel> calendarDays) { }

        private async Task<EventDateFilter> GetEventFilter()
        {
            var setting = await iUserManager.GetCalendarSettingAsync();
            var filter = GetFilter();
            // Falls back to the default countries when there is no stored setting or it holds no
            // countries.
            filter.Countries = setting?.Countries ?? DefaultCountries;
            filter.Volatilities = setting?.Volatilities;
            filter.CultureName = iLocalization.Current.CultureName;

            return filter;
        }

        private ObservableCollection<CalendarDayModel> GetGroupedCalendarEvents(IEnumerable<EventDateModel> models)
        {
            ObservableCollection<CalendarDayModel> calendarDays;

            // With the local time zone preference on, events are grouped by their local date;
            // otherwise they are grouped by the UTC date.
            if (iAppPreferences.LocalTimeZoneIsActive)
                calendarDays = models.GroupBy(x => x.DateUtc.ToLocalTime().Date).Select(g =>
                {
                    // GroupBy keeps groups in the order their dates first appear in the service
                    // result. Example: an event at 23:30 UTC on the 4th, viewed in a UTC+2 zone,
                    // falls under the local 5th.
                    var header = g.Key.ToString(CalendarBaseViewModel.DateFormat);

                    return new CalendarDayModel(header, g.Key.ToString(ShortDateFormat), g);
                }).ToObservableCollection();
            else
                calendarDays = models.GroupBy(x => x.DateUtc.Date).Select(g =>
                {
                    var header = g.Key.ToString(CalendarBaseViewModel.DateFormat);

                    return new CalendarDayModel(header, g.Key.ToString(ShortDateFormat), g);
                }).ToObservableCollection();
            return calendarDays;
        }
    }
}
