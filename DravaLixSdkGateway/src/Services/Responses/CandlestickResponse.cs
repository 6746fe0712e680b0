namespace DravaLix.Sdk.Gateway.Services.Responses
{
    /// <summary>
    /// One candle parsed from the price provider's history feed.
    /// </summary>
    public class CandlestickResponse
    {
        public string PeriodType { get; set; }
        public DateTime DateTime { get; set; }
        public double Open { get; set; }
        public double Close { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Volume { get; set; }
    }
}
