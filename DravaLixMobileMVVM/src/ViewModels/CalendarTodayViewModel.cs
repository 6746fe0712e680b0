/*
 * Calendar screen for today's events. It limits the filter to the current local day and sets the
 * title. After the days are built, it flags at most one event with ShowNowSeparator, at the point
 * where past events give way to upcoming ones, and then stops searching.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AppResources = DravaLix.Mobile.MVVM.Resources.Localization.AppResources;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class CalendarTodayViewModel : CalendarBaseViewModel
    {
        #region Constructors

        public CalendarTodayViewModel(
            INavigationService iNavigationService,
            ILogger<CalendarTodayViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IOptionsMonitor<ApplicationOptions> iApplicationOptions,
            ICalendarAppService iCalendarAppService,
            IEventDateModelMapper iEventDateModelMapper,
            ILocalization iLocalization,
            IAppPreferences iAppPreferences,
            IUserManager iUserManager,
            IPubSub<CalendarClearMessage> iPubSubCalendarClear,
            IPubSub<CalendarFilterUpdatedMessage> iPubSubCalendarFilterUpdated)
            : base(iNavigationService, iLogger, taskHelperFactory, iApplicationOptions, iCalendarAppService, iEventDateModelMapper, iLocalization,
                iAppPreferences, iUserManager, iPubSubCalendarClear, iPubSubCalendarFilterUpdated)
        {
        }

        #endregion Constructors

        #region Overrides

        protected override void SetDatesToFilter(EventDateFilter filter)
        {
            // The filter runs from today's midnight to 23:59 the same day, both taken from
            // DateTime.Today.
            filter.StartDateUtc = DateTime.Today;
            filter.EndDateUtc = DateTime.Today.AddDays(1).AddMinutes(-1);
        }

        protected override void InitializeProperties()
        {
            Title = AppResources.Today.ToUpper();
        }

        /// <summary>
        /// Flags the event just before the first event that is still in the future, in the day's
        /// enumeration order. With events at 9:00, 11:00 and 14:00 and the clock at 12:00, the
        /// 14:00 event is found at index 2, so the 11:00 event is flagged.
        /// </summary>
        protected override void MarkCurrentEvent(ObservableCollection<CalendarDayModel> calendarDays)
        {
            bool didNext = false;
            foreach (CalendarDayModel calendarDayModel in calendarDays)
            {
                int index = 0;
                // Days with no event earlier than now are skipped. A day whose events are all past
                // is walked in full without a flag, and the search moves on to the next day.
                if (calendarDayModel.Any(c => c.DateUtc < DateTime.Now))
                {
                    foreach (EventDateModel eventDateModel in calendarDayModel)
                    {
                        // The index > 0 check keeps ElementAt(index - 1) in range: a future event
                        // at the start of a day has no predecessor, so it is passed over.
                        if (eventDateModel.DateUtc > DateTime.UtcNow.ToLocalTime() && index > 0)
                        {
                            calendarDayModel.ElementAt(index - 1).ShowNowSeparator = true;
                            didNext = true;
                            break;
                        }
                        index++;
                    }
                    if (didNext)
                    {
                        return;
                    }
                }
            }
        }

        #endregion Overrides
    }
}
