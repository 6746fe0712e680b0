/*
 * Binds the Java impulse hit provider to managed code as a subclass of HitProviderBase, with two
 * overridable operations that update a HitTestInfo, one through update2D and one through
 * updateVertical. Outgoing calls go through the peer-member table, keyed by method name and
 * signature, instead of hand-cached method IDs. The Register attributes tie each override to a
 * handler, so Java can reach a managed subclass's override through the n_ callbacks. The public
 * constructor creates the Java instance unless the runtime has already bound one.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Android.Views;
using SciChart.Core;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/renderableSeries/hitTest/ImpulseHitProvider", DoNotGenerateAcw = true)]
	public class ImpulseHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase {

		/// <summary>
		/// Peer metadata for the Java class. Unlike the interface wrappers, class_ref and
		/// ThresholdClass both read the class handle from here, so there is no per-instance class
		/// reference to release.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/ImpulseHitProvider", typeof (ImpulseHitProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer states
		/// who owns javaReference.
		/// </summary>
		protected ImpulseHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts with no handle; if Handle is already non-zero after the base constructor, the
		/// instance was bound from the Java side and nothing more is created. Otherwise,
		/// StartCreateInstance allocates the Java object for GetType(), so a managed subclass gets
		/// its own Java class rather than the base one. SetHandle then adopts the returned local
		/// reference, and FinishCreateInstance runs the no-argument Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImpulseHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the update2D native handler, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;

		static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Entry point when Java invokes update2D on an object whose managed type overrides it.
		/// Both references are borrowed with DoNotTransfer, and the call goes to the managed
		/// override.
		/// </summary>
		static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ImpulseHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ImpulseHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.Update2D (hitTestInfo);
		}

		/// <summary>
		/// Invokes Java update2D through the member table, keyed by "update2D." plus its signature;
		/// a null hitTestInfo becomes a zero handle. GC.KeepAlive holds the wrapper until the call
		/// returns, so its handle cannot be finalized while Java is still using it.
		/// </summary>
		[Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		public override unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", this, __args);
			GC.KeepAlive (hitTestInfo);
		}

		static Delegate cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;

		static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Does the same as the update2D callback but forwards to UpdateVertical.
		/// </summary>
		static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ImpulseHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ImpulseHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateVertical (hitTestInfo);
		}

		/// <summary>
		/// Mirrors Update2D for updateVertical, including the null-to-zero-handle mapping and the
		/// KeepAlive that protects the argument during the Java call.
		/// </summary>
		[Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		public override unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", this, __args);
			GC.KeepAlive (hitTestInfo);
		}
	}
}
