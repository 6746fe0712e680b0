/*
 * Drives the economic-calendar view models against the test host. The constructor maps two events
 * for today onto the gateway. Each test then opens a screen, runs its commands and polls with
 * Eventually until the asynchronous effects land. It checks the recorded gateway requests, the
 * recorded navigation, and the follows and calendar settings the user manager stores. The first
 * event's id is kept so that tests can follow, unfollow and look up that one event.
 */
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.ViewModels;

namespace DravaLix.Tests.MVVM
{
    /// <summary>
    /// The economic calendar: days of events, the detail carousel, following an event and the
    /// country filter.
    /// </summary>
    [Collection(MvvmCollection.Name)]
    public class CalendarTests : IDisposable
    {
        private readonly MvvmHost app = new();
        /// <summary>
        /// Id of the CPI event, reused to follow it, unfollow it and map its detail endpoint.
        /// </summary>
        private readonly Guid cpi = Guid.NewGuid();

        public CalendarTests()
        {
            // Both events fall on today's UTC date, at 08:00 and 09:00, so the calendar groups
            // them into a single day.
            var today = DateTime.UtcNow.Date;
            app.MapJson("GET", "/api/v2.0/", new object[]
            {
                new { id = Guid.NewGuid(), eventId = cpi, dateUtc = today.AddHours(8), name = "CPI", countryCode = "US", volatility = "HIGH" },
                new { id = Guid.NewGuid(), eventId = Guid.NewGuid(), dateUtc = today.AddHours(9), name = "GDP", countryCode = "EU", volatility = "MED" },
            });
        }

        public void Dispose() => app.Dispose();

        [Fact]
        public async Task Today_GroupsTheEventsByDayAndOpensTheTappedOneInTheCarousel()
        {
            var today = await app.OpenAsync<CalendarTodayViewModel>();

            // The refresh loads in the background, so the test polls until exactly one day group
            // appears.
            today.RefreshDataCommand.Execute(null);
            await Eventually.TrueAsync(() => today.CalendarDayModels?.Count == 1);
            var day = today.CalendarDayModels.Single();
            // Taps the second event of the day (index 1, GDP), which should open the detail
            // carousel on that event.
            today.ItemTappedCommand.Execute(day[1]);
            await Eventually.TrueAsync(() => app.Navigation.Opened.Count == 1);

            Assert.Equal(["CPI", "GDP"], day.Select(x => x.EventName));
            Assert.Contains(app.Gateway.Requests, r => r.PathAndQuery.Contains("/calendar/eventdates/"));
            var (screen, parameter) = app.Navigation.Opened[0];
            Assert.Equal(typeof(CalendarDetailCarouselViewModel), screen);
            // The navigation parameter carries the tapped index, so the carousel opens at position
            // 1 and not at the first event.
            Assert.Equal(1, ((EventDateNavigationDto)parameter).CurrentPosition);
        }

        [Fact]
        public async Task ThisWeek_AsksForTheEventsFromSundayToTheEndOfSaturday()
        {
            var week = await app.OpenAsync<CalendarThisWeekViewModel>();

            week.RefreshDataCommand.Execute(null);
            await Eventually.TrueAsync(() => week.CalendarDayModels?.Count == 1);

            // The query string is dropped before splitting on '/'. The last two path segments are
            // the URL-escaped start and end of the requested range.
            var path = app.Gateway.Requests.Last(r => r.PathAndQuery.Contains("/calendar/eventdates/")).PathAndQuery.Split('?')[0].Split('/');
            // DayOfWeek counts Sunday as 0, so subtracting it steps back to this week's Sunday (a
            // Wednesday, 3, minus 3 days). The expected end is Sunday plus seven days minus one
            // minute, which is Saturday 23:59.
            var sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            Assert.Equal((sunday, sunday.AddDays(7).AddMinutes(-1)), (DateTime.Parse(Uri.UnescapeDataString(path[^2])), DateTime.Parse(Uri.UnescapeDataString(path[^1]))));
        }

        [Fact]
        public async Task NotificationCommand_FollowsAndUnfollowsTheTappedEvent()
        {
            // The same command toggles the follow: the first execution follows the event and the
            // second unfollows it.
            var command = new NotificationCalendarCommand();
            var calendarEvent = new EventDateModel { EventId = cpi };

            command.Execute(calendarEvent);
            await Eventually.TrueAsync(() => calendarEvent.IsSubscribedToNotification);
            // The follow is checked in the user manager's stored list, not only in the model's
            // flag.
            Assert.Contains(cpi, await app.Get<IUserManager>().GetCalendarEventFollowAsync());

            command.Execute(calendarEvent);
            await Eventually.TrueAsync(() => !calendarEvent.IsSubscribedToNotification);
            Assert.DoesNotContain(cpi, await app.Get<IUserManager>().GetCalendarEventFollowAsync());
        }

        [Fact]
        public async Task Filter_SavesTheTickedCountriesAndTheCalendarReloadsWithThem()
        {
            // Clears the stored calendar setting, so the filter's state comes only from what this
            // test does.
            await app.Get<ICalendarSettingAppService>().ClearAsync();
            var today = await app.OpenAsync<CalendarTodayViewModel>();
            // Appearing and refreshing once, before the filter changes, gives a baseline load to
            // compare the reload against.
            await today.OnAppearing();
            today.RefreshDataCommand.Execute(null);
            await Eventually.TrueAsync(() => !today.IsRefreshing);
            // The filter opens with the country codes passed as its parameter already ticked.
            var filter = await app.OpenAsync<CalendarFilterViewModel>(new List<string> { "US", "EU" });

            Assert.Equal(["US", "EU"], filter.Countries.Where(x => x.IsSelected).Select(x => x.Code));
            // Tapping EU's flag unticks it and leaves only US. Confirm then saves the selection
            // and goes back.
            filter.FlagTappedCommand.Execute(filter.Countries.Single(x => x.Code == "EU"));
            filter.ConfirmTappedCommand.Execute(filter.Countries);
            await Eventually.TrueAsync(() => app.Navigation.WentBack.Count == 1);

            Assert.Equal(["US"], (await app.Get<IUserManager>().GetCalendarSettingAsync()).Countries);
            // Appearing after the setting changed marks the screen as refreshing. The next refresh
            // must then send the saved countries.
            await today.OnAppearing();
            Assert.True(today.IsRefreshing);
            today.RefreshDataCommand.Execute(null);
            await Eventually.TrueAsync(() => today.HasFilter);
            // The reload must carry countries=US and must not carry countries=EU.
            await Eventually.TrueAsync(() => app.Gateway.Requests.Any(r => r.PathAndQuery.Contains("countries=US") && !r.PathAndQuery.Contains("countries=EU")));
        }

        [Fact]
        public async Task FollowedEvents_ListsThemAndUnfollowingCanBeUndone()
        {
            // Removes any follows already stored, so the followed-events screen lists only the CPI
            // event.
            foreach (var followed in await app.Get<IUserManager>().GetCalendarEventFollowAsync())
                await app.Get<IUserManager>().UnfollowCalendarEventAsync(followed);
            await app.Get<IUserManager>().FollowCalendarEventAsync(cpi);
            // Detail response for the followed event, under its id.
            app.MapJson("GET", $"/api/v2.0/en/calendar/events/{cpi}", new { id = cpi, name = "CPI", countryCode = "US", category = new { name = "Inflation" } });

            var followedEvents = await app.OpenAsync<CalendarNotificationsViewModel>();
            var calendarEvent = Assert.Single(followedEvents.Events);
            Assert.Equal("CPI", calendarEvent.Name);

            // Unfollowing removes the event from the list and keeps it in UnfollowedEvent, so that
            // it can be followed again.
            followedEvents.UnFollowCommand.Execute(calendarEvent);
            await Eventually.TrueAsync(() => followedEvents.UnfollowedEvent != null);
            Assert.Empty(followedEvents.Events);
            Assert.DoesNotContain(cpi, await app.Get<IUserManager>().GetCalendarEventFollowAsync());

            // Following the kept event restores it to the list and empties UnfollowedEvent.
            followedEvents.FollowCommand.Execute(followedEvents.UnfollowedEvent);
            await Eventually.TrueAsync(() => followedEvents.Events.Count == 1);
            Assert.Null(followedEvents.UnfollowedEvent);
            Assert.Contains(cpi, await app.Get<IUserManager>().GetCalendarEventFollowAsync());
        }
    }
}
