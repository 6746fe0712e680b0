/*
 * Snapshot of a calendar event occurrence that editorial content can carry. It holds its own Id
 * together with the EventId of the underlying event.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class CalendarRelated
    {
        public Guid Id { get; set; }

        public Guid EventId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string UrlSource { get; set; }

        public string Source { get; set; }

        /// <summary>
        /// Previous, Consensus and Actual are nullable, so a missing figure is null and stays
        /// distinct from zero.
        /// </summary>
        public decimal? Previous { get; set; }

        public decimal? Consensus { get; set; }

        public decimal? Actual { get; set; }

        public string CountryCode { get; set; }

        public DateTime DateUtc { get; set; }

        public bool IsSpeech { get; set; }

        public bool IsReport { get; set; }

        public bool IsAllDay { get; set; }

        public string Volatility { get; set; }

        public string Unit { get; set; }

        public string Potency { get; set; }

        public bool HasData { get; set; }
    }
}
