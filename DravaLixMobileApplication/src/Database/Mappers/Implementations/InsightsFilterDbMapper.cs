/*
 * Converts insights filters to and from their SQLite row. Each list is copied into the row and
 * also stored as JSON text in its Blobbed column; reading back uses only the JSON text, so a row
 * whose Blobbed columns are null or empty yields null lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class InsightsFilterDbMapper : IInsightsFilterDbMapper
    {
        private static readonly JsonSerializerOptions serializerSettings = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        public InsightsFilterDb Convert(InsightsFilter source)
        {
            if (source is null)
                return null;

            // Id is a new Guid on every call, so converting the same filter twice gives two
            // different keys.
            return new InsightsFilterDb
            {
                Id = Guid.NewGuid(),
                OnlyTrades = source.OnlyTrades,
                Markets = source.Markets?.ToList(),
                MarketsBlobbed = source.Markets is not null ? JsonSerializer.Serialize(source.Markets, serializerSettings) : null,
                Categories = source.Categories?.ToList(),
                CategoriesBlobbed = source.Categories is not null ? JsonSerializer.Serialize(source.Categories, serializerSettings) : null,
                Topics = source.Topics?.ToList(),
                TopicsBlobbed = source.Topics is not null ? JsonSerializer.Serialize(source.Topics, serializerSettings) : null,
                UpdatedAt = DateTime.UtcNow,
            };
        }

        public InsightsFilter Convert(InsightsFilterDb source)
        {
            if (source is null)
                return null;

            // Row Id and UpdatedAt are dropped; only the flag and the three lists come back.
            return new InsightsFilter
            {
                OnlyTrades = source.OnlyTrades,
                Markets = string.IsNullOrEmpty(source.MarketsBlobbed) ? null : JsonSerializer.Deserialize<IEnumerable<MarketType>>(source.MarketsBlobbed, serializerSettings),
                Categories = string.IsNullOrEmpty(source.CategoriesBlobbed) ? null : JsonSerializer.Deserialize<IEnumerable<EditorialCategoryType>>(source.CategoriesBlobbed, serializerSettings),
                Topics = string.IsNullOrEmpty(source.TopicsBlobbed) ? null : JsonSerializer.Deserialize<IEnumerable<TopicItem>>(source.TopicsBlobbed, serializerSettings),
            };
        }
    }
}
