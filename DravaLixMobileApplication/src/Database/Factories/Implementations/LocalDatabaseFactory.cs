/*
 * Opens the local SQLite database file under the app data folder and creates its entity tables
 * before handing out the connection. The connection lives in a static field, so all factory
 * instances share it; the first GetDatabaseAsync call builds it and runs InitializeAsync, and
 * later calls return the stored one. The static semaphore is taken on every call, so callers pass
 * one at a time.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using SQLite;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Options;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.Application.Database.Factories.Implementations
{
    public class LocalDatabaseFactory : ILocalDatabaseFactory
    {
        private readonly IOptionsMonitor<DatabaseOptions> databaseOptions;
        /// <summary>
        /// Static so the one connection outlives each factory instance; stays null until the first
        /// GetDatabaseAsync.
        /// </summary>
        private static SQLiteAsyncConnection database;

        /// <summary>
        /// Serialises the first open so only one connection is built and tables exist before it is returned.
        /// </summary>
        private static readonly SemaphoreSlim databaseLock = new SemaphoreSlim(1, 1);

        public LocalDatabaseFactory(IOptionsMonitor<DatabaseOptions> databaseOptions)
        {
            this.databaseOptions = databaseOptions ?? throw new ArgumentNullException(nameof(databaseOptions));
        }

        /// <summary>
        /// Runs the open step on the thread pool. A lock ensures concurrent first calls share one
        /// connection.
        /// </summary>
        public async Task<SQLiteAsyncConnection> GetDatabaseAsync()
        {
            await databaseLock.WaitAsync();
            try
            {
                return await Task.Run(async () =>
                {
                    if (database is null)
                    {
                        // The file name is read from options at open time, e.g. LocalDatabaseName
                        // "cache" gives cache.db3 in LocalApplicationData; later option changes do
                        // not reopen it.
                        var localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), $"{databaseOptions.CurrentValue.LocalDatabaseName}.db3");
                        // DateTime properties such as UpdatedAt and ExpiredAt are stored as tick
                        // counts rather than text.
                        database = new SQLiteAsyncConnection(localPath, storeDateTimeAsTicks: true);

                        await InitializeAsync();
                    }

                    return database;
                });
            }
            finally
            {
                // Released in finally so a failed open does not block every later caller.
                databaseLock.Release();
            }
        }

        /// <summary>
        /// CreateTableAsync creates each missing table and keeps existing ones with their rows, so
        /// opening an existing file does not wipe it.
        /// </summary>
        private async Task InitializeAsync()
        {
            await database.CreateTableAsync<AssetDb>().ConfigureAwait(false);
            await database.CreateTableAsync<TagDb>().ConfigureAwait(false);
            await database.CreateTableAsync<CalendarEventFollowDb>().ConfigureAwait(false);
            await database.CreateTableAsync<CalendarSettingDb>().ConfigureAwait(false);
            await database.CreateTableAsync<BookmarkDb>().ConfigureAwait(false);
            await database.CreateTableAsync<FavoriteAssetDb>().ConfigureAwait(false);
            await database.CreateTableAsync<InsightsFilterDb>().ConfigureAwait(false);
        }
    }
}
