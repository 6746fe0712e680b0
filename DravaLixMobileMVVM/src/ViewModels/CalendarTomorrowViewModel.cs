/*
 * Calendar screen for tomorrow's events. It narrows the filter to the whole next local day and
 * sets an upper-cased localized title, leaving all other work to CalendarBaseViewModel.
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
    public class CalendarTomorrowViewModel : CalendarBaseViewModel
    {
        #region Constructors

        public CalendarTomorrowViewModel(
            INavigationService iNavigationService,
            ILogger<CalendarTomorrowViewModel> iLogger,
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
            // The bounds are midnight tomorrow and one minute before the day after. If today is
            // the 10th, the filter runs from the 11th at 00:00 to the 11th at 23:59, ending at
            // 23:59 like the Today and This Week views.
            filter.StartDateUtc = DateTime.Today.AddDays(1);
            filter.EndDateUtc = DateTime.Today.AddDays(2).AddMinutes(-1);
        }

        protected override void InitializeProperties()
        {
            // Upper-cases the localized label using the current culture's rules.
            Title = AppResources.Tomorrow.ToUpper();
        }

        #endregion Overrides
    }
}
