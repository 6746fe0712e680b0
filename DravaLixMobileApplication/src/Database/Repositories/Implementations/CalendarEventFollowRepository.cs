/*
 * Keeps the set of followed calendar events in the local SQLite database, one row per event ID.
 * Every method first gets the database from the factory, then runs one add, read, delete or clear.
 * Any exception is logged with the operation name and rethrown, so callers see the original
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class CalendarEventFollowRepository : ICalendarEventFollowRepository
    {
        /* Fields */
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly ILogger<CalendarEventFollowRepository> iLogger;

        /* Constructors */
        public CalendarEventFollowRepository(
            ILocalDatabaseFactory iLocalDatabaseFactory,
            ILogger<CalendarEventFollowRepository> iLogger)
        {
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ??
                throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iLogger = iLogger ??
                throw new ArgumentNullException(nameof(iLogger));
        }

        /* Methods */
        public async Task AddAsync(Guid eventId)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // Insert-or-replace keyed on Id means following an event that is already followed
                // just overwrites its row, moving UpdatedAt forward.
                var dbEntity = new CalendarEventFollowDb()
                {
                    UpdatedAt = DateTime.UtcNow,
                    Id = eventId
                };

                _ = await database.InsertOrReplaceAsync(dbEntity, typeof(CalendarEventFollowDb));
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "CalendarEventFollow - " + nameof(AddAsync));
                throw;
            }
        }

        public async Task ClearAsync()
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // The raw SQL takes the entity class name as the table name, so it relies on the
                // table being named after CalendarEventFollowDb; renaming the class changes the
                // statement.
                _ = await database.ExecuteAsync($"DELETE FROM {nameof(CalendarEventFollowDb)}");
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "CalendarEventFollow - " + nameof(ClearAsync));
                throw;
            }
        }

        public async Task<IEnumerable<Guid>> GetAsync()
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                var events = await database.Table<CalendarEventFollowDb>().ToListAsync();
                // Only the IDs are returned; the projection is deferred over the loaded list, but
                // the query itself has already run by the time the task completes.
                return events?.Select(x => x.Id);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "CalendarEventFollow - " + nameof(GetAsync));
                throw;
            }
        }

        public async Task RemoveAsync(Guid eventId)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // The row is looked up first, so removing an ID that is not followed does nothing
                // and raises nothing.
                var calendar = await database.Table<CalendarEventFollowDb>().FirstOrDefaultAsync(x => x.Id == eventId);

                if (calendar != null)
                    _ = await database.DeleteAsync(calendar);

            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "CalendarEventFollow - " + nameof(RemoveAsync));
                throw;
            }
        }
    }
}
