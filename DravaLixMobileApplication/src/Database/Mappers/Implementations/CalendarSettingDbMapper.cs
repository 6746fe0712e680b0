/*
 * Converts calendar settings to and from their SQLite row, storing each list as JSON text in the
 * row's Blobbed column alongside a list copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Database.Mappers.Contracts;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Implementations
{
    public class CalendarSettingDbMapper : ICalendarSettingDbMapper
    {
        /// <summary>
        /// WhenWritingNull drops null properties inside serialized objects; a null list itself
        /// still serializes as the text null.
        /// </summary>
        private static readonly JsonSerializerOptions serializerSettings = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        public CalendarSettingDb Convert(CalendarSetting source, DateTime updatedAt)
        {
            if (source is null)
                return null;

            // Volatilities and Countries are copied into new lists and also serialized; a null
            // list leaves the list property null and writes the text null.
            return new CalendarSettingDb
            {
                Volatilities = source.Volatilities?.ToList(),
                VolatilitiesBlobbed = JsonSerializer.Serialize(source.Volatilities, serializerSettings),
                Countries = source.Countries?.ToList(),
                CountriesBlobbed = JsonSerializer.Serialize(source.Countries, serializerSettings),
                UpdatedAt = updatedAt
            };
        }

        public CalendarSetting Convert(CalendarSettingDb source)
        {
            if (source is null)
                return null;

            // A null or empty blob gives null volatilities; otherwise the JSON is parsed, so "[]"
            // gives an empty sequence and the text null gives null.
            var volatilities = string.IsNullOrEmpty(source.VolatilitiesBlobbed) 
                ? null 
                : JsonSerializer.Deserialize<IEnumerable<Volatility>>(source.VolatilitiesBlobbed, serializerSettings);

            return new CalendarSetting
            {
                Volatilities = volatilities,
                Countries = JsonSerializer.Deserialize<IEnumerable<string>>(source.CountriesBlobbed, serializerSettings)
            };
        }
    }
}
