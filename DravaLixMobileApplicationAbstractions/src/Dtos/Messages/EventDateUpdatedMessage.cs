/*
 * Update for one event date, keyed by EventDateId. A null Actual, Revised or IsBetter means no
 * value.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class EventDateUpdatedMessage
    {
        public Guid EventDateId { get; set; }
        public decimal? Actual { get; set; }
        public decimal? Revised { get; set; }
        public bool? IsBetter { get; set; }
    }
}
