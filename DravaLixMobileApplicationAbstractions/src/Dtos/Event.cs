/*
 * Describes a calendar event as a whole; EventDate records refer back to it through EventId.
 * Category is a navigation property that holds a whole EventCategory object.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Event
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string CountryCode { get; set; }

        public string Potency { get; set; }

        public string Symbol { get; set; }

        public bool IsSpeech { get; set; }

        public bool IsReport { get; set; }

        public string Rise { get; set; }

        public string Unit { get; set; }

        public string PeriodType { get; set; }

        // Navigation properties

        public EventCategory Category { get; set; }
    }
}
