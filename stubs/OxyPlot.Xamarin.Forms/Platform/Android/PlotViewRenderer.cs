// Stand-in for OxyPlot.Xamarin.Forms' Android PlotViewRenderer: MainActivity calls its Init at start-up.
namespace OxyPlot.Xamarin.Forms.Platform.Android
{
    public class PlotViewRenderer
    {
        /// <summary>
        /// There is no native view to register here: PlotView updates its model itself.
        /// </summary>
        public static void Init()
        {
        }
    }
}
