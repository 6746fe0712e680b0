/*
 * Base for strategy screens. It adds one helper that overwrites a strategy's statistics in place
 * with fixed figures.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Services.Tasks;
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.ViewModels.Base
{
  public abstract class StrategiesViewModelBase : ViewModelBase
  {
    protected StrategiesViewModelBase(ILogger<StrategiesViewModelBase> iLogger, ITaskHelperFactory taskHelperFactory) : base(iLogger, taskHelperFactory)
    {

    }

    /// <summary>
    /// Null stats or a null StatCalculation are returned untouched. Otherwise seven calculation
    /// fields are replaced with constants and the same object is returned, so callers holding it
    /// see the new values.
    /// </summary>
    protected StrategyStatsSimple MockStrategyStats(StrategyStatsSimple strategyStats)
    {
      if (strategyStats?.StatCalculation == null)
        return strategyStats;

      strategyStats.StatCalculation.NumberOfTrades = 20;
      strategyStats.StatCalculation.NumberOfWinningTrades = 15;
      strategyStats.StatCalculation.NumberOfLosingTrades = 5;
      strategyStats.StatCalculation.GrossProfit = 419;
      strategyStats.StatCalculation.GrossLoss = -280;
      strategyStats.StatCalculation.AverageProfit = 27;
      strategyStats.StatCalculation.AverageLoss = -56;

      return strategyStats;
    }
  }
}
