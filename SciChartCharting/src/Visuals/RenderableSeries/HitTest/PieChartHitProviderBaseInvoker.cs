/*
 * Lets C# call a Java PieChartHitProviderBase object whose concrete Java class has no C# type of
 * its own. The runtime wraps such an object in this internal class. Update then passes the
 * hit-test info and the two coordinates through JNI to whatever Java implementation the object
 * has.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/PieChartHitProviderBase", DoNotGenerateAcw=true)]
	internal class PieChartHitProviderBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase {
		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists. The handle and its
		/// ownership go straight to the base wrapper.
		/// </summary>
		public PieChartHitProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/PieChartHitProviderBase", typeof (PieChartHitProviderBaseInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler")]
		public override unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo, float x, float y)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Abstract dispatch calls the Java object's own update, because there is no C#
				// body to fall back to.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the hitTestInfo wrapper reachable until the JNI call returns, so its
				// handle cannot be released during the call.
				GC.KeepAlive (hitTestInfo);
			}
		}

	}
}
