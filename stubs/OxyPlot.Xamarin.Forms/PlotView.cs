// Stand-in for OxyPlot.Xamarin.Forms' PlotView: a Xamarin.Forms view holding an OxyPlot PlotModel, attached to the
// model as its plot view so that the model's InvalidatePlot updates its data through it.
using global::Xamarin.Forms;

namespace OxyPlot.Xamarin.Forms
{
    public class PlotView : View, IPlotView
    {
        public static readonly BindableProperty ModelProperty = BindableProperty.Create(
            nameof(Model), typeof(PlotModel), typeof(PlotView),
            propertyChanged: (bindable, oldValue, newValue) => ((PlotView)bindable).OnModelChanged((PlotModel)oldValue, (PlotModel)newValue));

        private readonly PlotController defaultController = new();

        public PlotModel Model
        {
            get => (PlotModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        public PlotModel ActualModel => Model;

        Model IView.ActualModel => Model;

        public IController ActualController => defaultController;

        public OxyRect ClientArea => new(0, 0, System.Math.Max(Width, 0), System.Math.Max(Height, 0));

        public void InvalidatePlot(bool updateData = true)
        {
            if (ActualModel is IPlotModel model)
                model.Update(updateData);
        }

        // This machine has no pointer, cursor, clipboard or drawn tracker for the view to show;
        // the model still raises its TrackerChanged event for the app's own tracker.
        public void HideTracker()
        {
        }

        public void ShowTracker(TrackerHitResult trackerHitResult)
        {
        }

        public void HideZoomRectangle()
        {
        }

        public void ShowZoomRectangle(OxyRect rectangle)
        {
        }

        public void SetCursorType(CursorType cursorType)
        {
        }

        public void SetClipboardText(string text)
        {
        }

        private void OnModelChanged(PlotModel oldModel, PlotModel newModel)
        {
            ((IPlotModel)oldModel)?.AttachPlotView(null);
            ((IPlotModel)newModel)?.AttachPlotView(this);
            InvalidatePlot();
        }
    }
}
