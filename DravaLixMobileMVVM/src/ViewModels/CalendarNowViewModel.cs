/*
 * Calendar screen for current or upcoming events. It supplies CalendarBaseViewModel with a title
 * and a date-filter hook. Every dependency, including the calendar service, mapper and both
 * pub-sub channels, goes straight to the base constructor.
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
    public class CalendarNowViewModel : CalendarBaseViewModel
    {
        #region Constructors

        public CalendarNowViewModel(
            INavigationService iNavigationService,
            ILogger<CalendarNowViewModel> iLogger,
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

        /// <summary>
        /// Leaves the filter exactly as it is received, so no start or end date is set here. The
        /// Today, Tomorrow and This Week views each write both bounds.
        /// </summary>
        protected override void SetDatesToFilter(EventDateFilter filter)
        {
            // In this view we only look for current or next events
        }

        protected override void InitializeProperties()
        {
            // Upper-cases the localized label using the current culture's rules, as the other
            // calendar views do for their titles.
            Title = AppResources.Now.ToUpper();
        }

        #endregion Overrides
    }
}
