/*
 * Stores the user's calendar setting as a single row in the local SQLite database. SaveAsync
 * empties the table before inserting, so after a save only the new row remains and GetAsync just
 * takes the first. SQLite failures are logged as warnings and swallowed: a failed read returns
 * null, and a failed write or clear returns normally. Exceptions of other types still propagate.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using Microsoft.Extensions.Logging;
using SQLite;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class CalendarSettingRepository : ICalendarSettingRepository
    {
        /* Fields */
        private readonly ILogger iLogger;
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly ICalendarSettingDbMapper iCalendarSettingDbMapper;

        /* Constructors */
        public CalendarSettingRepository(
            ILogger<CalendarSettingRepository> iLogger,
            ILocalDatabaseFactory iLocalDatabaseFactory,
            ICalendarSettingDbMapper iCalendarSettingDbMapper)
        {
            this.iLogger = iLogger ??
                throw new ArgumentNullException(nameof(iLogger));
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ??
                throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iCalendarSettingDbMapper = iCalendarSettingDbMapper ??
                throw new ArgumentNullException(nameof(iCalendarSettingDbMapper));
        }

        /* Methods */
        public async Task<CalendarSetting> GetAsync()
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // On an empty table FirstOrDefaultAsync yields null, and that null is handed to
                // the mapper as it is.
                var calendarDb = await database
                    .Table<CalendarSettingDb>()
                    .FirstOrDefaultAsync();
                var calendar = iCalendarSettingDbMapper.Convert(calendarDb);

                iLogger.LogDebug("Retrieved calendar setting: {0}", calendar);
                return calendar;
            }
            catch (SQLiteException ex)
            {
                iLogger.LogWarning(ex, nameof(CalendarSetting) + " - " + nameof(GetAsync));
                return null;
            }
        }

        public async Task SaveAsync(CalendarSetting setting)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // Counting first skips the delete statement when the table is already empty.
                var count = await database.Table<CalendarSettingDb>().CountAsync();

                if (count > 0)
                {
                    // Remove elements from database
                    await ClearAsync();
                }

                // The save time is stamped here rather than taken from the DTO, so the stored row
                // records when the setting was last written locally.
                var updateAt = DateTime.UtcNow;
                var settingDb = iCalendarSettingDbMapper.Convert(setting, updateAt);

                _ = await database.InsertOrReplaceAsync(settingDb, typeof(CalendarSettingDb));
                iLogger.LogDebug("Saved calendar setting: {0}", setting);
            }
            catch (SQLiteException ex)
            {
                iLogger.LogWarning(ex, nameof(CalendarSetting) + " - " + nameof(SaveAsync));
            }
        }

        public async Task ClearAsync()
        {
            try
            {

                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // ExecuteAsync returns the number of deleted rows, so the debug line appears only
                // when something was actually removed.
                var rows = await database.ExecuteAsync($"DELETE FROM {nameof(CalendarSettingDb)}");

                if (rows > 0)
                    iLogger.LogDebug("Deleting calendar settings.");
            }
            catch (SQLiteException ex)
            {
                iLogger.LogWarning(ex, nameof(CalendarSetting) + " - " + nameof(ClearAsync));
            }
        }
    }
}
