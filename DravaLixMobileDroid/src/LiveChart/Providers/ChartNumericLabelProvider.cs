/*
 * Formats both the price axis tick labels and the cursor label from a data value with the same
 * fixed precision, so the two always match.
 */
using Java.Lang;
using SciChart.Charting.Numerics.LabelProviders;

namespace DravaLix.Mobile.Droid.LiveChart.Providers;

public class ChartNumericLabelProvider : NumericLabelProvider
{
    private readonly int precision;
    
    public ChartNumericLabelProvider(int precision)
    {
        this.precision = precision;
    }
    
    public override Java.Lang.ICharSequence FormatCursorLabelFormatted(Java.Lang.IComparable? dataValue) => dataValue.ToCharSequence(precision);

    public override Java.Lang.ICharSequence FormatLabelFormatted(Java.Lang.IComparable? dataValue) => dataValue.ToCharSequence(precision);
}
