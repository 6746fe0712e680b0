/*
 * Caches tags per culture in the local SQLite database, with an expiry taken from DatabaseOptions.
 * Reads filter by culture and go through the cached-item mapper, which adds an Expired flag the
 * caller can use to decide whether to refetch. Only GetAsync catches exceptions, returning null
 * after logging; saves and clears let them propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Factories.Contracts;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Options;
using DravaLix.Mobile.Application.Services.Dtos;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Mobile.Application.Database.Repositories.Implementations
{
    public class TagRepository : ITagRepository
    {
        /* Fields */
        private readonly ILogger iLogger;
        private readonly ILocalDatabaseFactory iLocalDatabaseFactory;
        private readonly ITagDbMapper iTagDbMapper;
        private readonly ICachedItemMapper iCachedItemMapper;
        private readonly IOptionsMonitor<DatabaseOptions> iOptionsMonitor;

        /* Constructors */
        public TagRepository(
            ILogger<TagRepository> iLogger,
            ILocalDatabaseFactory iLocalDatabaseFactory,
            ITagDbMapper iTagDbMapper,
            ICachedItemMapper iCachedItemMapper,
            IOptionsMonitor<DatabaseOptions> iOptionsMonitor)
        {
            this.iLogger = iLogger ??
                throw new ArgumentNullException(nameof(iLogger));
            this.iLocalDatabaseFactory = iLocalDatabaseFactory ??
                throw new ArgumentNullException(nameof(iLocalDatabaseFactory));
            this.iTagDbMapper = iTagDbMapper ??
                throw new ArgumentNullException(nameof(iTagDbMapper));
            this.iCachedItemMapper = iCachedItemMapper ??
                throw new ArgumentNullException(nameof(iCachedItemMapper));
            this.iOptionsMonitor = iOptionsMonitor ??
                throw new ArgumentNullException(nameof(iOptionsMonitor));
        }

        /* Methods */
        public async Task<CachedItem<IEnumerable<Tag>>> GetAsync(string cultureName)
        {
            try
            {
                var database = await iLocalDatabaseFactory.GetDatabaseAsync();
                // The culture filter runs inside the SQL query, so tags stored for other cultures
                // are never loaded.
                var tagsDb = await database.Table<TagDb>().Where(x => x.CultureName == cultureName).ToListAsync();
                // An empty result becomes a CachedItem with Expired true and no Data, which
                // differs from the null returned on error.
                return iCachedItemMapper.Convert(tagsDb);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, "Error getting tags.");
                return null;
            }
        }

        public async Task SaveAsync(IEnumerable<Tag> tags, string cultureName)
        {
            var updateAt = DateTime.UtcNow;
            // Expiry is relative to the save. With TagDbExpMinutes at 60 and a save at 10:00 UTC,
            // every row gets ExpiredAt 11:00, and reads after that report the set as expired.
            // CurrentValue is read on each save, so option changes apply from the next save.
            var expiredAt = DateTime.UtcNow.AddMinutes(iOptionsMonitor.CurrentValue.TagDbExpMinutes);
            var dbEntities = tags?.Select(x => iTagDbMapper.Convert(x, cultureName, updateAt, expiredAt));
            var database = await iLocalDatabaseFactory.GetDatabaseAsync();

            // Save all asset in the list
            foreach (var dbEntity in dbEntities)
            {
                // Each row is its own insert-or-replace call, so rows written before a failure
                // stay saved, and a row with an existing key is overwritten with the new times.
                _ = await database.InsertOrReplaceAsync(dbEntity, typeof(TagDb));
            }
        }

        public async Task ClearAsync()
        {
            var database = await iLocalDatabaseFactory.GetDatabaseAsync();
            var rows = await database.ExecuteAsync($"DELETE FROM {nameof(TagDb)}");

            if (rows > 0)
                iLogger.LogDebug("Deleting tags.");
        }

        public async Task ClearOtherCulturesAsync(string cultureName)
        {
            var database = await iLocalDatabaseFactory.GetDatabaseAsync();
            // The culture is bound as a parameter, and every row with a different culture is
            // deleted. Rows whose CultureName is NULL are kept, because a comparison with NULL is
            // never true in SQL.
            var rows = await database.ExecuteAsync($"DELETE FROM {nameof(TagDb)} WHERE {nameof(TagDb.CultureName)} <> ?", cultureName);

            if (rows > 0)
                iLogger.LogDebug("Deleting tags.");
        }
    }
}
