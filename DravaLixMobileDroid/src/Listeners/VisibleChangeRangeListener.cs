/*
 * Reverts an axis zoom-out when the new visible range is at least three times as wide as the old
 * one, for example 40 to 120; ranges that are not DoubleRange are never reverted.
 */
using SciChart.Charting.Visuals.Axes;
using SciChart.Data.Model;

namespace DravaLix.Mobile.Droid.Listeners;

public class VisibleChangeRangeListener : Java.Lang.Object, IVisibleRangeChangeListener
{
    public void OnVisibleRangeChanged(IAxisCore axis, IRange? oldRange, IRange? newRange, bool isAnimating)
    {
        if (oldRange != null && newRange != null)
        {
            var newDif = (newRange as DoubleRange)?.Diff;
            var oldDif = (oldRange as DoubleRange)?.Diff * 3;
            if (newDif >= oldDif)
            {
                axis.VisibleRange.SetMinMaxForced(oldRange.Min, oldRange.Max);
            }
        }
    }
}
