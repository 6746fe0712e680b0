/*
 * Bridges a Java pie segment change callback to a .NET event: the registered listener receives
 * OnPieSegmentChanged and raises Handler with its stored sender and the segment wrapped in
 * PieSegmentChangeEventArgs.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Model;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	public class PieSegmentChangeEventArgs : EventArgs
	{
		private IPieSegment segment;
		public PieSegmentChangeEventArgs(IPieSegment segment)
		{
			this.segment = segment;
		}
		public IPieSegment Segment
		{
			get { return segment; }
		}
	}

	[Register("mono/com/scichart/charting/visuals/renderableSeries/PieSegmentChangeListenerImplementor")]
	sealed class IPieSegmentChangeListenerImplementor : Java.Lang.Object, IPieSegmentChangeListener
	{
		object sender;
		public EventHandler<PieSegmentChangeEventArgs> Handler;
		/// <summary>
		/// Builds the Java peer through its no-argument constructor, and FinishCreateInstance
		/// completes it on the same handle.
		/// </summary>
		public IPieSegmentChangeListenerImplementor(object sender) :
			base(JNIEnv.StartCreateInstance("mono/com/scichart/charting/visuals/renderableSeries/PieSegmentChangeListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance(base.Handle, "()V");
			this.sender = sender;
		}
		public void OnPieSegmentChanged(IPieSegment segment)
		{
			// Copying Handler first means a handler removed between the check and the call cannot
			// cause a null invocation.
			var handler = Handler;
			if (handler != null)
				handler(sender, new PieSegmentChangeEventArgs(segment));
		}

		internal static bool __IsEmpty(IPieSegmentChangeListenerImplementor value)
		{
			// True when no handler is attached.
			return value.Handler == null;
		}
	}
}
