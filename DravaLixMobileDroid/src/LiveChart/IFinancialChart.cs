/*
 * Chart contract adding an Android step that creates a SciChart surface for a context.
 */
using Android.Content;
using DravaLix.Mobile.MVVM.Views.Controls.LiveChart;
using SciChart.Charting.Visuals;

namespace DravaLix.Mobile.Droid.LiveChart
{
    public interface IFinancialChart : IFinancialChartBase
    {
        SciChartSurface PrepareSurface(Context context);

    }
}
