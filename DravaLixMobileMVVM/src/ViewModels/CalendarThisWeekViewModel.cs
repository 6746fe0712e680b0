/*
 * Calendar screen for the current week. It narrows the event filter to a Sunday-to-Saturday span
 * around today and sets an upper-cased localized title. All other dependencies go to
 * CalendarBaseViewModel.
 */
using System;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AppResources = DravaLix.Mobile.MVVM.Resources.Localization.AppResources;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class CalendarThisWeekViewModel : CalendarBaseViewModel
    {
        #region Constructors

        public CalendarThisWeekViewModel(
            INavigationService iNavigationService,
            ILogger<CalendarThisWeekViewModel> iLogger,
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
            DateTime currentDate = DateTime.Now.Date;
            // DayOfWeek counts from Sunday as 0, so subtracting that many days lands on this
            // week's Sunday at midnight. On a Wednesday (3) it steps back three days; on a Sunday
            // it stays on today.
            DateTime startDate = currentDate.AddDays((int)currentDate.DayOfWeek * (-1));
            // Saturday at 23:59, as Today and Tomorrow end their day.
            DateTime endDate = startDate.AddDays(7).AddMinutes(-1);

            // The span covers seven whole days: for a Wednesday, the filter runs from the previous
            // Sunday 00:00 to the coming Saturday 23:59.
            filter.StartDateUtc = startDate;
            filter.EndDateUtc = endDate;
        }

        protected override void InitializeProperties()
        {
            // The title is fixed at setup from the localized resource and upper-cased with the
            // current culture.
            Title = AppResources.ThisWeek.ToUpper();
        }

        #endregion Overrides
    }
}
