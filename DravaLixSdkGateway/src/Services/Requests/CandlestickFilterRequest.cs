/*
 * Candle filter for GetCandleAsync; the dates are non-nullable, so unset ones hold
 * DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class CandlestickFilterRequest
    {
        public string AssetId { get; set; }
        public string PeriodType { get; set; }
        public int Take { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
