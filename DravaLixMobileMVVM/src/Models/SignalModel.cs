/*
 * Trading signal data. Most members are plain auto-properties, and only IsFocused is set through
 * ChangePropertyValue. IsClosed is not stored: it is worked out from ClosingTimeUtc on every read.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;

namespace DravaLix.Mobile.MVVM.Models
{
    public class SignalModel : BindableBase
    {
        public SignalModel()
        {
            // Without this line Opacity would be 0, the default for a double.
            Opacity = 1;
        }

        public Guid Id { get; set; }

        public int PositionMaintenanceId { get; set; }

        public string Asset { get; set; }

        public string StrategyFancyName { get; set; }

        public string StrategyId { get; set; }

        public decimal EntryPrice { get; set; }

        public int? Pips { get; set; }

        public decimal? StopLoss { get; set; }

        public decimal? TakeProfit { get; set; }

        public DateTime OpeningTimeUtc { get; set; }

        public DateTime? ClosingTimeUtc { get; set; }

        /// <summary>
        /// A signal counts as closed as soon as any ClosingTimeUtc is set. Clearing it back to null
        /// makes the signal open again.
        /// </summary>
        public bool IsClosed => ClosingTimeUtc != null;

        public TradeLimitType LimitType { get; set; }

        /// <summary>
        /// An int rather than an enum, so any number is accepted.
        /// </summary>
        public int SideType { get; set; }

        public bool LimitsHaveChanged { get; set; }

        public double Opacity { get; set; }

        public bool DisplayMakePremium { get; set; }

        /// <summary>
        /// The only property here that is set through ChangePropertyValue.
        /// </summary>
        private bool isFocused;
        public bool IsFocused
        {
            get { return isFocused; }
            set { ChangePropertyValue(ref isFocused, value); }
        }
    }
}
