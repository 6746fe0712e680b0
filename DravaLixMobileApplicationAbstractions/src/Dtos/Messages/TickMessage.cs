/*
 * One price update for a provider code, stamped with DateTime.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class TickMessage
    {
        public string ProviderCode { get; set; }
        public double? Bid { get; set; }
        public double? Ask { get; set; }
        public double? Open { get; set; }
        /// <summary>
        /// Last is the only non-nullable price. Bid, Ask, Open, High, Low, the change fields and
        /// Volume may be null.
        /// </summary>
        public double Last { get; set; }
        public double? High { get; set; }
        public double? Low { get; set; }
        public double? Change { get; set; }
        public double? ChangePercent { get; set; }
        public int? Volume { get; set; }
        public DateTime DateTime { get; set; }
    }
}
