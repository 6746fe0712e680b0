/*
 * Summary row for one strategy: its id, display name, trade statistics and a disabled flag.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class StrategyStatsSimple
    {
        public string                                                    StrategyId                      { get; set; }
        public string                                                    StrategyFancyName               { get; set; }
        /// <summary>
        /// Holds the full TradeStatSimple figures for this strategy, such as win rate, net profit
        /// and trade counts.
        /// </summary>
        public TradeStatSimple                                           StatCalculation                 { get; set; }
        public bool                                                      IsDisabled                      { get; set; }
    }
}
