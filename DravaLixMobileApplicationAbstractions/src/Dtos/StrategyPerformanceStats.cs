/*
 * One performance record: integer pips, a UTC closing time and a float growth percentage.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class StrategyPerformanceStats
    {
        public int                                             Pips             { get; set; }
        public DateTime                                        ClosingTimeUtc   { get; set; }
        public float                                           GrowthPercentage { get; set; }
    }
}
