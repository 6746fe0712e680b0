/*
 * A Xamarin.Forms view with no properties or behavior of its own, only an empty constructor.
 */
namespace DravaLix.Mobile.MVVM.Views.Controls.LiveChart
{
    public class LiveChartViewControl : Xamarin.Forms.View
    {
        #region Constructor

        public LiveChartViewControl() : base()
        {
            
        }

        #endregion
    }
}
