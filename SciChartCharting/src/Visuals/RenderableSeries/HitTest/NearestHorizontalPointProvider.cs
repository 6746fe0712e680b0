/*
 * Gives managed code a Java nearest-point provider: constructing it creates the Java object, and
 * SetNearestPoint2D passes a HitTestInfo, a point and a radius to Java's setNearestPoint2D. For
 * calls from Java, the runtime uses the handler getter to fetch a cached delegate that enters
 * n_SetNearestPoint2D, which looks up the managed wrappers and calls the virtual method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestHorizontalPointProvider", DoNotGenerateAcw=true)]
	public class NearestHorizontalPointProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestXPointProviderBase {
		/// <summary>
		/// Static peer table for this class. Each method id below is looked up through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestHorizontalPointProvider", typeof (NearestHorizontalPointProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the bound Java class and managed type, which
		/// is how calls from managed subclasses are kept off the virtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NearestHorizontalPointProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NearestHorizontalPointProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means construction bound a Java object earlier, and a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef lets the wrapper keep its own reference and release the local one
			// returned above.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached after the first call to the getter below, so the delegate is created only once.
		/// </summary>
		static Delegate cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		static Delegate GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler ()
		{
			// CreateDelegate wraps the callback so that an exception thrown in managed code is
			// reported to Java.
			if (cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF == null)
				cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF);
			return cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		}

		static void n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y, float hitTestRadius)
		{
			// Rebuilds managed views of the Java object and argument without taking ownership of
			// the references.
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestHorizontalPointProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var hitTestResult = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			__this.SetNearestPoint2D (hitTestResult, x, y, hitTestRadius);
		}

		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public override unsafe void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius)
		{
			const string __id = "setNearestPoint2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V";
			// Slot order must match "(HitTestInfo;FFF)V": the object first, then x, y and
			// hitTestRadius.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null HitTestInfo is sent as IntPtr.Zero, so Java sees null.
			__args [0] = new JniArgumentValue ((hitTestResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestResult).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (hitTestRadius);
			// For managed subclasses the Java method runs non-virtually, so calling the base from
			// an override does not loop.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument from being collected before Java returns.
			GC.KeepAlive (hitTestResult);
		}

	}
}
