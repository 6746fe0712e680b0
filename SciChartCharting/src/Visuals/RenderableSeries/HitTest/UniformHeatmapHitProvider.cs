/*
 * Wraps the Java uniform heatmap hit provider so managed code can create one and call Update2D and
 * UpdateVertical, and so Java can call back into managed overrides of them. Managed callers reach
 * Java by packing the HitTestInfo handle and invoking the method id through the shared _members
 * table. Java callers reach managed code through a delegate cached by a Get...Handler method. That
 * delegate wraps a static n_ method which rebuilds managed objects from borrowed handles and calls
 * the virtual method. The public constructor creates a Java object only when none is attached, and
 * it binds the handle before finishing construction.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapHitProvider", DoNotGenerateAcw=true)]
	public class UniformHeatmapHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase {

		/// <summary>
		/// Member table for the Java class; class_ref, the threshold members and every method call
		/// below read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapHitProvider", typeof (UniformHeatmapHitProvider));

		/// <summary>
		/// JNI class handle from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These identify this binding class; the runtime compares them with an instance's real
		/// type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a managed view of an existing Java object; the transfer flag decides whether the
		/// reference is owned.
		/// </summary>
		protected UniformHeatmapHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UniformHeatmapHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a Java peer exists, and in that case no new Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type from GetType(), gives this wrapper
				// ownership of its local reference, then runs the ()V constructor through
				// FinishCreateInstance.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for update2D calls that come from Java; it is created on first use and
		/// kept.
		/// </summary>
		static Delegate? cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on Update2D; the runtime calls it to get the
		/// delegate for the Java method.
		/// </summary>
		static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Java-side entry: both handles are borrowed, so nothing is released here, and the virtual
		/// Update2D lets a managed subclass override handle the call.
		/// </summary>
		static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.UniformHeatmapHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.UniformHeatmapHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_hitTestInfo gives a null hitTestInfo.
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update2D (hitTestInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java update2D with the argument handle, which is zero for null, and keeps
		/// hitTestInfo alive until Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		public override unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (hitTestInfo);
		}

		/// <summary>
		/// Holds the updateVertical callback delegate once the handler below has built it.
		/// </summary>
		static Delegate? cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Turns the borrowed this and argument handles into managed objects and dispatches through
		/// the virtual UpdateVertical.
		/// </summary>
		static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.UniformHeatmapHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.UniformHeatmapHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVertical (hitTestInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java updateVertical, passing zero for a null hitTestInfo; the KeepAlive call
		/// keeps the argument's handle valid for the whole call.
		/// </summary>
		[global::Android.Runtime.Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		public override unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (hitTestInfo);
		}

	}
}
