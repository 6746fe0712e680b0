/*
 * Local store of followed calendar event Guids, with add, remove, clear and a read of all ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Database.Repositories.Contracts
{
    public interface ICalendarEventFollowRepository
    {
        Task<IEnumerable<Guid>> GetAsync();
        Task AddAsync(Guid eventId);
        Task RemoveAsync(Guid eventId);
        Task ClearAsync();
    }
}
