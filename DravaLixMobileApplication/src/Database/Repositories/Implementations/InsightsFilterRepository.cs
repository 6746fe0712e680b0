/*
 * Holds the user's chosen insights filter as a single row in the local SQLite database, mapped to
 * and from InsightsFilter by the filter mapper. Saving first clears the table and then inserts, so
 * reads take the first row. SQLiteException is the only exception handled. A failed read is logged
 * as an error and yields null. Failed saves and clears are logged as warnings, and the call
 * returns normally.
 */
using System;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Options;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SQLite;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class InsightsFilterRepository : IInsightsFilterRepository
    {
        /* Fields */
        private readonly ILogger iLogger;
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly IInsightsFilterDbMapper iInsightsFilterDbMapper;
        private readonly IOptionsMonitor<DatabaseOptions> iOptionsMonitor;

        /* Constructors */
        public InsightsFilterRepository(
            ILogger<InsightsFilterRepository> iLogger,
            ILocalDatabaseFactory iLocalDatabaseFactory,
            IInsightsFilterDbMapper iInsightsFilterDbMapper,
            IOptionsMonitor<DatabaseOptions> iOptionsMonitor)
        {
            this.iLogger = iLogger ??
                throw new ArgumentNullException(nameof(iLogger));
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ??
                throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iInsightsFilterDbMapper = iInsightsFilterDbMapper ??
                throw new ArgumentNullException(nameof(iInsightsFilterDbMapper));
            this.iOptionsMonitor = iOptionsMonitor ??
                throw new ArgumentNullException(nameof(iOptionsMonitor));
        }

        /* Methods */
        public async Task<InsightsFilter> GetAsync()
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // On an empty table FirstOrDefaultAsync gives null, which is passed to the mapper
                // unchanged.
                var insightsDb = await database
                    .Table<InsightsFilterDb>()
                    .FirstOrDefaultAsync();
                return iInsightsFilterDbMapper.Convert(insightsDb);
            }
            catch (SQLiteException ex)
            {
                // A read failure is logged at error level, unlike the warnings used for writes,
                // and null is returned instead of rethrowing.
                iLogger.LogError(ex, "Error getting InsightsFilter.");
                return null;
            }
        }

        public async Task SaveAsync(InsightsFilter insightsFilter)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // The count guards the delete, so an empty table is left untouched.
                var count = await database.Table<InsightsFilterDb>().CountAsync();

                if (count > 0)
                {
                    // Remove elements from database
                    await ClearAsync();
                }

                // Unlike the calendar setting, no timestamp is passed to the mapper; the entity is
                // built from the filter alone.
                var insightsDb = iInsightsFilterDbMapper.Convert(insightsFilter);

                // Because the table was just emptied, this insert normally leaves only the new
                // filter row. If the clear failed and only logged a warning, insert-or-replace
                // relies on the entity's key to decide whether an old row is overwritten or kept
                // beside the new one.
                _ = await database.InsertOrReplaceAsync(insightsDb, typeof(InsightsFilterDb));
                iLogger.LogDebug("Saved insights filter: {0}", insightsFilter);
            }
            catch (SQLiteException ex)
            {
                iLogger.LogWarning(ex, nameof(InsightsFilter) + " - " + nameof(SaveAsync));
            }
        }

        public async Task ClearAsync()
        {
            try
            {

                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                var rows = await database.ExecuteAsync($"DELETE FROM {nameof(InsightsFilterDb)}");

                if (rows > 0)
                    iLogger.LogDebug("Deleting Insights Filter");
            }
            catch (SQLiteException ex)
            {
                iLogger.LogWarning(ex, nameof(InsightsFilter) + " - " + nameof(ClearAsync));
            }
        }
    }
}
