/*
 * Plain data holder for one dated history entry; every value except the UTC date is nullable.
 */
using System;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class HistoryTrackData
    {
        public DateTime DateUtc { get; set; }
        public decimal? Actual { get; set; }
        public decimal? Deviation { get; set; }
        public decimal? Consensus { get; set; }
        public bool? IsBetterThanExpected { get; set; }
    }
}
