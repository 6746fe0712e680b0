/*
 * Bridges Java-side pie series change callbacks to a .NET event. A JNI-registered listener
 * forwards each change call to its Handler delegate, passing the stored sender and event args that
 * wrap the changed series.
 */
using System;

using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries
{

	public class PieRenderableSeriesChangeEventArgs : EventArgs
	{
		private IPieRenderableSeries renderableSeries;

		public PieRenderableSeriesChangeEventArgs(IPieRenderableSeries renderableSeries)
		{
			this.renderableSeries = renderableSeries;
		}

		public IPieRenderableSeries RenderableSeries
		{
			get { return renderableSeries; }
		}
	}

	[Register ("mono/com/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListenerImplementor")]
	internal sealed class IPieRenderableSeriesChangeListenerImplementor : Java.Lang.Object, IPieRenderableSeriesChangeListener {
		object sender;

		public EventHandler<PieRenderableSeriesChangeEventArgs>  Handler;

		public IPieRenderableSeriesChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/renderableSeries/PieRenderableSeriesChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is allocated in the base initializer but its constructor only runs
			// here, once Handle exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnRenderableSeriesChanged (IPieRenderableSeries renderableSeries)
		{
			// The delegate is copied first so that a concurrent unsubscribe cannot null it between
			// the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PieRenderableSeriesChangeEventArgs(renderableSeries));
		}

		/// <summary>
		/// Reports true when no handler remains attached.
		/// </summary>
		internal static bool __IsEmpty (IPieRenderableSeriesChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
