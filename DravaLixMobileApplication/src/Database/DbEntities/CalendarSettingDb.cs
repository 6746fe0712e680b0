/*
 * Stores calendar settings as volatility and country lists, each mirrored in a text column where
 * CalendarSettingDbMapper writes its JSON form.
 */
using System.Collections.Generic;
using SQLiteNetExtensions.Attributes;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Database.DbEntities.Base;

namespace DravaLix.Mobile.Application.Database.DbEntities
{
    public class CalendarSettingDb : EntityDbBase
    {
        /// <summary>
        /// CalendarSettingDbMapper reads settings back from the Blobbed columns, not from these
        /// list properties.
        /// </summary>
        [TextBlob(nameof(VolatilitiesBlobbed))]
        public List<Volatility> Volatilities { get; set; }
        public string VolatilitiesBlobbed { get; set; }

        [TextBlob(nameof(CountriesBlobbed))]
        public List<string> Countries { get; set; }
        public string CountriesBlobbed { get; set; }
    }
}
