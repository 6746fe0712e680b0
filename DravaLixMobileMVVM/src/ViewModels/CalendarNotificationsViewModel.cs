/*
 * On each initialization, fetches the ids of followed events from the user manager, loads every
 * event by id in parallel, drops those not found and shows the rest sorted. Follow and unfollow
 * call the user manager first and then change the list: unfollow removes the event in place, and
 * follow rebuilds the list sorted. UnfollowedEvent keeps the last removed event until it is
 * followed again or the screen reloads, and changing OrderBy re-sorts the current list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    /// <summary>
    /// The calendar events the user follows. Unfollowing keeps the last event at hand so it can be
    /// followed again from the same screen.
    /// </summary>
    public class CalendarNotificationsViewModel : ViewModelBase
    {
        private readonly INavigationService iNavigationService;
        private readonly IUserManager iUserManager;
        private readonly ICalendarAppService iCalendarAppService;

        private ObservableCollection<Event> events;
        /// <summary>
        /// Holds only one event, so unfollowing a second event replaces the first.
        /// </summary>
        private Event unfollowedEvent;
        /// <summary>
        /// Starts at Name, so the first display is sorted by event name.
        /// </summary>
        private string orderBy = nameof(Event.Name);

        public ObservableCollection<Event> Events
        {
            get => events;
            set => ChangePropertyValue(ref events, value);
        }

        public Event UnfollowedEvent
        {
            get => unfollowedEvent;
            set => ChangePropertyValue(ref unfollowedEvent, value);
        }

        /// <summary>
        /// The fields the list can be sorted by.
        /// </summary>
        public IList<string> Order { get; } = new List<string> { nameof(Event.Name), nameof(Event.CountryCode) };

        public string OrderBy
        {
            get => orderBy;
            // The callback runs only when the value really changes, so setting the same order
            // again does not rebuild the list. Any value other than CountryCode sorts by name.
            set => ChangePropertyValue(ref orderBy, value, () => Events = Sort(Events));
        }

        public ICommand FollowCommand { get; }
        public ICommand UnFollowCommand { get; }
        public ICommand CloseCommand { get; }

        public CalendarNotificationsViewModel(ILogger<CalendarNotificationsViewModel> iLogger,
                                              ITaskHelperFactory taskHelperFactory,
                                              INavigationService iNavigationService,
                                              IUserManager iUserManager,
                                              ICalendarAppService iCalendarAppService)
            : base(iLogger, taskHelperFactory)
        {
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iUserManager = iUserManager ?? throw new ArgumentNullException(nameof(iUserManager));
            this.iCalendarAppService = iCalendarAppService ?? throw new ArgumentNullException(nameof(iCalendarAppService));

            Title = AppResources.EventsYouFollow;

            FollowCommand = new DelegateCommand<Event>(async (calendarEvent) => await OnFollowAsync(calendarEvent));
            UnFollowCommand = new DelegateCommand<Event>(async (calendarEvent) => await OnUnfollowAsync(calendarEvent));
            // Goes back without a parameter.
            CloseCommand = new DelegateCommand(async () => await iNavigationService.GoBackAsync());
        }

        public override async Task<bool> InitializeDataAsync(object parameter = null)
        {
            // Reset at the start of every load, so the view shows loading and the last unfollowed
            // event is cleared.
            IsLoaded = false;
            UnfollowedEvent = null;

            // Runs with the internet check. A failed run leaves Events as it was and returns
            // false.
            var result = await TaskHelperFactory
                .CreateToCheckInternetBeforeStart(iLogger)
                .TryExecuteAsync(async () =>
                {
                    // A null id list counts as following nothing.
                    var followedIds = await iUserManager.GetCalendarEventFollowAsync() ?? Enumerable.Empty<Guid>();
                    // All lookups start together. WhenAll keeps the results in id order, and a
                    // single lookup that fails makes the whole load fail.
                    var followed = await Task.WhenAll(followedIds.Select(id => iCalendarAppService.GetByIdAsync(id)));

                    // Ids for which the calendar service returns null are dropped and not shown.
                    return followed.Where(x => x != null).ToList();
                });

            if (result.IsSuccess)
                Events = Sort(result.Value);

            // Set even on failure, so the view leaves its loading state.
            IsLoaded = true;
            return result.IsSuccess;
        }

        private async Task OnUnfollowAsync(Event calendarEvent)
        {
            if (calendarEvent == null)
                return;

            // The store is updated before the list, so if this call throws, the event stays
            // listed.
            await iUserManager.UnfollowCalendarEventAsync(calendarEvent.Id);

            // Remove matches by Event's own equality; before a successful load, Events may still
            // be null.
            Events?.Remove(calendarEvent);
            UnfollowedEvent = calendarEvent;
        }

        private async Task OnFollowAsync(Event calendarEvent)
        {
            if (calendarEvent == null)
                return;

            await iUserManager.FollowCalendarEventAsync(calendarEvent.Id);

            // Appending and re-sorting puts the event back in its sorted place, not where it was
            // removed, and a new collection replaces the bound one. No duplicate check is made, so
            // an event already listed would appear twice.
            Events = Sort((Events ?? Enumerable.Empty<Event>()).Append(calendarEvent));
            // Clears the undo slot once the event is followed again.
            UnfollowedEvent = null;
        }

        private ObservableCollection<Event> Sort(IEnumerable<Event> source)
        {
            // A null source gives an empty list.
            source ??= Enumerable.Empty<Event>();

            // Example: events (B, FR), (A, US) and (C, FR) sorted by CountryCode give (B, FR), (C,
            // FR), (A, US); sorted by Name they give A, B, C. LINQ ordering is stable, so ties
            // keep their input order.
            return (OrderBy == nameof(Event.CountryCode)
                    ? source.OrderBy(x => x.CountryCode).ThenBy(x => x.Name)
                    : source.OrderBy(x => x.Name))
                .ToObservableCollection();
        }
    }
}
