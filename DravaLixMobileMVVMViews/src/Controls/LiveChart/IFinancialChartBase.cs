/*
 * Contract for a chart fed two ways: a batch of candlesticks with chart settings, and single tick
 * messages.
 */
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.MVVM.Views.Controls.LiveChart;

namespace DravaLix.Mobile.MVVM.Views.Controls.LiveChart
{
    public interface IFinancialChartBase
    {
        void OnCandlesReceived(IList<Candlestick> candles, ChartSettings settings);
        void OnTickReceived(TickMessage tick);
    }
}
