/*
 * Plain holder for one tick message. Last and DateTime always have a value, while Open, High, Low,
 * Change, ChangePercent and Volume are nullable, so a missing field stays null.
 */
using System;

namespace DravaLix.Mobile.MVVM.Models
{
    public class TickMessageModel : BindableBase
    {
        public string ProviderCode { get; set; }
        public double? Open { get; set; }
        public double Last { get; set; }
        public double? High { get; set; }
        public double? Low { get; set; }
        public double? Change { get; set; }
        public double? ChangePercent { get; set; }
        /// <summary>
        /// Volume is an int here, while CandlestickModel stores it as a double.
        /// </summary>
        public int? Volume { get; set; }
        public DateTime DateTime { get; set; }
    }
}
