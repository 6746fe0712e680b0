/*
 * Formats the value shown on an axis marker label using a fixed precision given at construction.
 */
using Java.Lang;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;

namespace DravaLix.Mobile.Droid.LiveChart.Providers;

public class ChartFormattedValueProvider : Java.Lang.Object, IFormattedValueProvider
{
    private readonly int precision;

    /// <summary>
    /// Initializes a new instance of the <see cref="ChartFormattedValueProvider"/> class.
    /// </summary>
    /// <param name="precision"></param>
    public ChartFormattedValueProvider(int precision)
    {
        this.precision = precision;
    }

    /// <inheritdoc/>
    public  Java.Lang.ICharSequence FormatValueFormatted(AxisInfo? axisInfo)
    {
        Java.Lang.ICharSequence? formatted = null;
        var dataValue = axisInfo?.DataValue;
         
        // With no axis info or no data value, null is returned; the ! on the return only
        // suppresses the nullable warning.
        if (dataValue != null)
            formatted = dataValue.ToCharSequence(precision);

        return formatted!;
    }
}
