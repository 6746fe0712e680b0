/*
 * Pivot point for a period code and a date, with resistance levels R1 to R3 and support levels S1
 * to S3, each nullable.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class RateKeyLevelPivotPoint
    {
        public string PeriodType { get; set; }

        public double? PivotPoint { get; set; }

        public double? R1 { get; set; }

        public double? R2 { get; set; }

        public double? R3 { get; set; }

        public double? S1 { get; set; }

        public double? S2 { get; set; }

        public double? S3 { get; set; }

        public DateTime Date { get; set; }
    }
}
