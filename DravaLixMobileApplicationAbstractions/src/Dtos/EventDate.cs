/*
 * One dated occurrence of an event, linked to it by EventId, with its released figures and its
 * display attributes.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class EventDate
    {
        public Guid Id { get; set; }

        public Guid EventId { get; set; }

        public DateTime DateUtc { get; set; }

        public string PeriodType { get; set; }

        /// <summary>
        /// Actual, Revised, Consensus, RatioDeviation and Previous are nullable, so an absent
        /// figure is null rather than zero.
        /// </summary>
        public decimal? Actual { get; set; }

        public decimal? Revised { get; set; }

        public decimal? Consensus { get; set; }

        public decimal? RatioDeviation { get; set; }

        public decimal? Previous { get; set; }

        /// <summary>
        /// This flag is nullable, so the comparison can stay undetermined.
        /// </summary>
        public bool? IsBetterThanExpected { get; set; }

        public string Name { get; set; }

        public string CountryCode { get; set; }

        public string CurrencyCode { get; set; }

        public string Unit { get; set; }

        public string Potency { get; set; }

        public string Volatility { get; set; }

        public bool IsAllDay { get; set; }

        public bool IsTentative { get; set; }

        public bool IsPreliminary { get; set; }

        /// <summary>
        /// IsReport and IsSpeech are nullable here, unlike the plain bool flags in Event and
        /// CalendarRelated.
        /// </summary>
        public bool? IsReport { get; set; }

        public bool? IsSpeech { get; set; }
    }
}
