/*
 * Wraps Java objects whose declared type is the abstract nearest-point provider base, so a handle
 * that comes from Java can be used in C# even when no concrete managed subclass matches it. Its
 * one method packs its four arguments into JNI values and forwards them to the wrapped Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestXPointProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestXPointProviderBase", DoNotGenerateAcw=true)]
	internal class NearestXPointProviderBaseInvoker : NearestXPointProviderBase {

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer decides whether this wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		public NearestXPointProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed on the base class's Java name, so method lookups resolve against that class, while
		/// the managed peer type it reports is this invoker.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestXPointProviderBase", typeof (NearestXPointProviderBaseInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestXPointProviderBase']/method[@name='setNearestPoint2D' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public override unsafe void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius)
		{
			const string __id = "setNearestPoint2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (hitTestRadius);
				// The managed method is abstract, so the call has to go through Java's virtual
				// dispatch to reach whatever concrete Java implementation the object has.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the call returns, so its Java handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (hitTestResult);
			}
		}

	}
}
