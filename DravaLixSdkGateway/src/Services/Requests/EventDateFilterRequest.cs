/*
 * Filter for calendar event dates; "start", "end" and "countrycode" are the JSON names of three of
 * its properties when serialized.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class EventDateFilterRequest
    {
        public int View { get; set; }

        [JsonPropertyName("start")]
        public DateTime? StartDateUtc { get; set; }

        [JsonPropertyName("end")]
        public DateTime? EndDateUtc { get; set; }

        public string CultureName { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so GetQueryString can loop over them unless a
        /// caller sets null.
        /// </summary>
        [JsonPropertyName("countrycode")]
        public IEnumerable<string> Countries { get; set; } = new List<string>();
        public IEnumerable<string> Volatilities { get; set; } = new List<string>();
    }
}
