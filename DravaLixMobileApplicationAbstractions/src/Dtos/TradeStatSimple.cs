/*
 * Aggregate statistics for a set of trades: counts, win and loss rates, gross and average profit
 * and loss, average duration and an optional net profit.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class TradeStatSimple
    {
        public TimeSpan AverageDuration          { get; set; }
        public int      NumberOfTrades           { get; set; }
        /// <summary>
        /// NetProfit is a nullable decimal, so null means no net figure. The gross and average
        /// amounts are whole int values.
        /// </summary>
        public decimal? NetProfit                { get; set; }
        public decimal  WinRate                  { get; set; }
        public decimal  LossRate                 { get; set; }
        public int      NumberOfWinningTrades    { get; set; }
        public int      NumberOfLosingTrades     { get; set; }
        public int      GrossProfit              { get; set; }
        public int      GrossLoss                { get; set; }
        public int      AverageProfit            { get; set; }
        public int      AverageLoss              { get; set; }
    }
}
