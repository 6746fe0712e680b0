/*
 * Detail carousel for calendar events, opened from the calendar list with an
 * EventDateNavigationDto. For each position shown, LoadAsync tracks the view. If the item's Event
 * is still null, it then fetches the event, a styled HTML description, the current and previous
 * releases and the history, after checking the internet connection. The results are stored on the
 * item itself, so returning to a loaded item skips the fetch. There are also commands to share the
 * current item's link and to go back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Share.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Enums;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;
using DravaLix.Mobile.MVVM.Navigation.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Services.Contracts;
using DravaLix.Mobile.MVVM.Services.Tasks;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels
{
    public class CalendarDetailCarouselViewModel : DetailCarouselBaseViewModel<EventDateModel, EventDateNavigationDto>
    {
        private readonly IShare iShare;
        private readonly INavigationService iNavigationService;
        private readonly ICalendarAppService iCalendarAppService;
        private readonly IHtmlStylerService iHtmlStylerService;

        private DelegateCommand goBackCommand;

        public CalendarDetailCarouselViewModel(ILogger<CalendarDetailCarouselViewModel> iLogger,
            ITaskHelperFactory taskHelperFactory,
            IHtmlStylerService iHtmlStylerService,
            IShare iShare,
            INavigationService iNavigationService,
            IAdService iAdService,
            ICalendarAppService iCalendarAppService) : base(iLogger, taskHelperFactory, iAdService)
        {
            this.iHtmlStylerService = iHtmlStylerService ?? throw new ArgumentNullException(nameof(iHtmlStylerService));
            this.iShare = iShare ?? throw new ArgumentNullException(nameof(iShare));
            this.iNavigationService = iNavigationService ?? throw new ArgumentNullException(nameof(iNavigationService));
            this.iCalendarAppService = iCalendarAppService ?? throw new ArgumentNullException(nameof(iCalendarAppService));

            InitializeCommands();
        }

        public ICommand GoBackCommand
        {
            get { return goBackCommand; }
        }

        protected override async Task LoadAsync(int position)
        {
            var item = GetByPosition(position);

            Track(item);

            // Event acts as the loaded marker: it stays null only until a fetch succeeds.
            if (item.Event is null)
                await TaskHelperFactory
                    .CreateToCheckInternetBeforeStart(iLogger)
                    .TryExecuteAsync(() => LoadEventDataAsync(item));

        }

        /// <summary>
        /// Reports the opened event under this screen's name.
        /// </summary>
        private void Track(EventDateModel item)
        {
            // The screen name is the runtime type name; the content type is the name of the
            // Calendar enum member.
            AnalyticsScreen.Analytics.Current.TrackContent(GetType().Name, nameof(HtmlStylerInputType.Calendar), null, null);
        }

        private async Task LoadEventDataAsync(EventDateModel item)
        {
            // Event must be set first, because the styling, previous-release and history steps all
            // read item.Event.
            item.Event = await iCalendarAppService.GetByIdAsync(item.EventId);
            item.HtmlContent = iHtmlStylerService.ApplyStyle(item.Event.Description, HtmlStylerInputType.Calendar, false);

            await LoadActualAndPreviousReleasesAsync(item);

            item.Histories = await LoadHistoricalDataAsync(item);
        }

        private Task<IEnumerable<History>> LoadHistoricalDataAsync(EventDateModel item)
            => iCalendarAppService.GetEventHistoryAsync(item.Event);

        private async Task LoadActualAndPreviousReleasesAsync(EventDateModel item)
        {
            // The current release is built from fields already on the list item, with no request.
            // It is then passed to GetPreviousAsync to locate the release before it.
            item.CurrentRelease = new History
            {
                Actual = item.Actual,
                Consensus = item.Consensus,
                DateUtc = item.DateUtc,
                IsBetterThanExpected = item.IsBetterThanExpected,
                PotencySymbol = item.PotencySymbol,
                Previous = item.Previous,
                RatioDeviation = item.RatioDeviation,
                Symbol = item.Symbol
            };

            item.PreviousRelease = await iCalendarAppService.GetPreviousAsync(item.EventId, item.CurrentRelease);
        }

        protected override Task OnShareItem()
        {
            var shareRequest = new ShareTextRequest()
            {
                Title = $"{AppResources.Share} {AppResources.Event.ToLower()}",
                Uri = Current.Url
            };

            return iShare.RequestAsync(shareRequest);
        }

        private void InitializeCommands()
        {
            // Navigates back without passing a parameter.
            goBackCommand = new DelegateCommand(async () => await iNavigationService.GoBackAsync(null));
        }
    }
}
