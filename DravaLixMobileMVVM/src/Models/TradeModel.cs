/*
 * Plain trade record. Unlike SignalModel, IsClosed here is a settable flag, not a value worked out
 * from a closing time, and Side is free text.
 */
namespace DravaLix.Mobile.MVVM.Models
{
    public class TradeModel : BindableBase
    {
        public int PositionMaintenanceId { get; set; }

        public string Symbol { get; set; }

        public decimal? Profit { get; set; }

        public bool IsClosed { get; set; }

        public string Side { get; set; }

        public decimal? TakeProfit { get; set; }

        public decimal? StopLoss { get; set; }

        public decimal EntryPrice { get; set; }

        public bool IsEnabled { get; set; }
    }
}
