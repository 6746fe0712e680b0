/*
 * Turns calendar requests into gateway calls and gateway responses back into app objects. Each
 * public method makes one call on the injected REST client, and a mapper is applied on either side
 * of it: filters are mapped to a request before the call, and responses are mapped after it. Null
 * or unusable results become empty lists or an empty History rather than null. GetPreviousAsync
 * and GetEventHistoryAsync use the same historical mapper, but they fetch different amounts of
 * history and order it in opposite directions.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class CalendarAppService : ICalendarAppService
    {
        private readonly ICalendarRest iCalendarRest;
        private readonly IEventDateFilterMapper iEventDateFilterMapper;
        private readonly IEventDateResponseMapper iEventDateResponseMapper;
        private readonly IEventResponseMapper iEventResponseMapper;
        private readonly IHistoricalResponseMapper iHistoricalResponseMapper;

        public CalendarAppService(ICalendarRest iCalendarRest
            , IEventDateFilterMapper iEventDateFilterMapper
            , IEventDateResponseMapper iEventDateResponseMapper
            , IEventResponseMapper iEventResponseMapper
            , IHistoricalResponseMapper iHistoricalResponseMapper)
        {
            this.iCalendarRest = iCalendarRest ?? throw new ArgumentNullException(nameof(iCalendarRest));
            this.iEventDateFilterMapper = iEventDateFilterMapper ?? throw new ArgumentNullException(nameof(iEventDateFilterMapper));
            this.iEventDateResponseMapper = iEventDateResponseMapper ?? throw new ArgumentNullException(nameof(iEventDateResponseMapper));
            this.iEventResponseMapper = iEventResponseMapper ?? throw new ArgumentNullException(nameof(iEventResponseMapper));
            this.iHistoricalResponseMapper = iHistoricalResponseMapper ?? throw new ArgumentNullException(nameof(iHistoricalResponseMapper));
        }
               
        /// <summary>
        /// Maps the filter to a request, fetches the matching event dates and maps each one. A null
        /// response becomes an empty list so callers can always enumerate. The returned sequence is
        /// lazy, so the date mapper runs again on each enumeration.
        /// </summary>
        public async Task<IEnumerable<EventDate>> GetByFilterAsync(EventDateFilter filter)
        {
            EventDateFilterRequest eventDateFilterRequest = iEventDateFilterMapper.Convert(filter);

            IEnumerable<EventDateResponse> eventDateResponseList = await iCalendarRest.GetAsync(eventDateFilterRequest);

            if (eventDateResponseList == null)
            {
                return new List<EventDate>();
            }

            return eventDateResponseList?.Select(x => iEventDateResponseMapper.Convert(x));
        }
               
        /// <summary>
        /// The response is handed to the mapper as received, null included.
        /// </summary>
        public async Task<Event> GetByIdAsync(Guid eventId)
        {
            EventResponse calendarEvent = await iCalendarRest.GetByIdAsync(eventId);

            return iEventResponseMapper.Convert(calendarEvent);
        }

        /// <summary>
        /// Picks the historical record before the one the caller is showing, from the last two
        /// records fetched. If the newer record's date differs from actual's, the newer one is
        /// returned; otherwise the older one is. Example: records at T2 and T1 (T2 later) with
        /// actual at T2 return T1; with actual at T3 they return T2.
        /// </summary>
        public async Task<History> GetPreviousAsync(Guid eventId, History actual)
        {
            History previous = new History();

            IEnumerable<HistoricalResponse> historicalResponse = await iCalendarRest.GetLastTwoHistoricalDataAsync(eventId);

            // Fewer than two records yield a new, empty History instead of null, because both
            // ElementAt calls below need two entries.
            if (historicalResponse.IsNullOrEmpty() || historicalResponse.Count() == 1)
            {
                return previous;
            }

            // Newest first, so index 0 is the latest record and index 1 the one before it.
            IOrderedEnumerable<History> history = historicalResponse?.Select(x => iHistoricalResponseMapper.Convert(x))
            .OrderByDescending(x => x.DateUtc);

            History lastHistory = history.ElementAt(0);
            History beforeHistory = history.ElementAt(1);

            if (actual.DateUtc != lastHistory.DateUtc)
            {
                previous = lastHistory;
            }
            else
            {
                previous = beforeHistory;
            }

            // The chosen record is changed in place to carry actual's symbols, so it displays with
            // the same symbols as the current value.
            previous.PotencySymbol = actual.PotencySymbol;
            previous.Symbol = actual.Symbol;

            return previous;
        }

        /// <summary>
        /// Returns the full history oldest first. An empty list is returned when the response is
        /// null, when the event is a speech or a report, or when no record holds any value. The
        /// request is sent even for speech and report events, because the checks run after it.
        /// </summary>
        public async Task<IEnumerable<History>> GetEventHistoryAsync(Event calendarEvent)
        {
            IEnumerable<HistoricalResponse> historicalResponse = await iCalendarRest.GetHistoricalDataAsync(calendarEvent.Id);

            if (historicalResponse == null || calendarEvent.IsSpeech || calendarEvent.IsReport || AllDataAreNull(historicalResponse))
            {
                return new List<History>();
            }

            return historicalResponse?.Select(x => iHistoricalResponseMapper.Convert(x))
            .OrderBy(c => c.DateUtc);
        }

        /// <summary>
        /// True only when no record has Actual, no record has Consensus and no record has
        /// RatioDeviation. One record holding any of the three is enough to make it false. An empty
        /// sequence gives true.
        /// </summary>
        private bool AllDataAreNull(IEnumerable<HistoricalResponse> historicalResponse)
        {
            bool actualIsEmpty = !historicalResponse.Any(history => history.Actual.HasValue);
            bool consensusIsEmpty = !historicalResponse.Any(history => history.Consensus.HasValue);
            bool ratioDeviationIsEmpty = !historicalResponse.Any(history => history.RatioDeviation.HasValue);

            return actualIsEmpty && consensusIsEmpty && ratioDeviationIsEmpty;
        }
    }
}
