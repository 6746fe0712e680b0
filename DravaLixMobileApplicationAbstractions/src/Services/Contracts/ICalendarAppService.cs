/*
 * Calendar data contract: event dates matching a filter, one event by id, the history entry before
 * a given one, and an event's full history.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ICalendarAppService
    {
        Task<IEnumerable<EventDate>> GetByFilterAsync(EventDateFilter filter);
        Task<Event> GetByIdAsync(Guid eventId);
        /// <summary>
        /// Takes both the event id and the current History entry to find the preceding one.
        /// </summary>
        Task<History> GetPreviousAsync(Guid eventId, History actual);
        Task<IEnumerable<History>> GetEventHistoryAsync(Event calendarEvent);
    }
}
