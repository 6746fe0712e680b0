/*
 * One historical release of an event's figures, implementing ISymbolized and carrying Symbol and
 * PotencySymbol strings.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class History : ISymbolized
    {
        public Guid Id { get; set; }

        public DateTime DateUtc { get; set; }

        /// <summary>
        /// PeriodDateUtc is nullable and is separate from the release date held in DateUtc.
        /// </summary>
        public DateTime? PeriodDateUtc { get; set; }

        /// <summary>
        /// Every figure is a nullable decimal, so a missing value stays null rather than zero.
        /// </summary>
        public decimal? Actual { get; set; }

        public decimal? Revised { get; set; }

        public decimal? Consensus { get; set; }

        public decimal? Previous { get; set; }

        public decimal? RatioDeviation { get; set; }

        public bool? IsPreliminary { get; set; }

        public bool? IsBetterThanExpected { get; set; }

        public string PotencySymbol { get; set; }

        public string Symbol { get; set; }

    }
}
