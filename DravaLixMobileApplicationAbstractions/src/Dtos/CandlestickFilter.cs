/*
 * Requests the candles for one asset and period code, limited by a start date, an end date and a
 * Take count.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class CandlestickFilter
    {
        public string AssetId { get; set; }

        public string PeriodType { get; set; }

        public int Take { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
