/*
 * Filters event dates by countries, volatilities, view and culture, over an optional date range
 * stored in UTC.
 */
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class EventDateFilter
    {
        DateTime? startDateUtc;

        DateTime? endDateUtc;

        public IEnumerable<string> Countries { get; set; }

        public IEnumerable<Volatility> Volatilities { get; set; }

        public int View { get; set; }

        public DateTime? StartDateUtc
        {
            get => startDateUtc;
            // The setter converts the value on assignment: a Local value is shifted to UTC, a Utc
            // value is kept, an Unspecified value is treated as local, and null stays null.
            set => startDateUtc = value?.ToUniversalTime();
        }

        public DateTime? EndDateUtc
        {
            get => endDateUtc;
            // Uses the same UTC conversion as StartDateUtc.
            set => endDateUtc = value?.ToUniversalTime();
        }

        public string CultureName { get; set; }
    }
}
