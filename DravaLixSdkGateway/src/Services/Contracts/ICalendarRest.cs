/*
 * Contract for calendar calls: event dates matching an EventDateFilterRequest, one event by Guid,
 * and that event's historical data, either in full or only the last two entries.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface ICalendarRest
    {
        Task<IEnumerable<EventDateResponse>> GetAsync(EventDateFilterRequest request);

        Task<EventResponse> GetByIdAsync(Guid eventId);

        Task<IEnumerable<HistoricalResponse>> GetLastTwoHistoricalDataAsync(Guid eventId);

        Task<IEnumerable<HistoricalResponse>> GetHistoricalDataAsync(Guid eventId);
    }
}
