/*
 * Wraps the Java stacked series info so managed code can create one for a stacked series
 * collection. The public constructor passes the collection's handle to the Java constructor
 * through the shared _members table, and it skips creation when a Java peer is already attached.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo", DoNotGenerateAcw=true)]
	public class StackedSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo {

		/// <summary>
		/// Member table for the Java class; the class reference, the peer type and the constructor
		/// call all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo", typeof (StackedSeriesInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members name this binding class so the runtime can compare it with an
		/// instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object instead of creating one.
		/// </summary>
		protected StackedSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase;)V", "")]
		public unsafe StackedSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.StackedSeriesCollectionBase renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so the constructor does
			// nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null collection is sent as a zero handle.
				__args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				// The Java object is created for the runtime type, bound to this wrapper with
				// SetHandle, and then constructed with the collection argument; the handle has to
				// be set before FinishCreateInstance runs.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase;)V", this, __args);
			} finally {
				// Keeps the collection alive until both creation steps have used its handle.
				GC.KeepAlive (renderableSeries);
			}
		}

	}
}
