/*
 * Wraps a Java object that implements the pie chart hit provider interface so managed code can
 * call its update, isAttached, attachTo and detach methods through JNI. It also supplies static
 * callbacks that let Java calls reach a managed implementation of the same interface. The
 * constructor checks the handle's type and keeps the object's runtime class in a global reference.
 * Each outgoing call looks up its method ID on that class once and caches it in an instance field.
 * Each incoming call goes through a delegate that is built once and cached statically; the
 * delegate recovers the managed object from the handle and forwards the arguments.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw means no Java-side wrapper
	/// class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider", DoNotGenerateAcw=true)]
	internal class IPieChartHitProviderInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider {
		/// <summary>
		/// Peer member table keyed by the Java interface name; java_class_ref and ThresholdType
		/// both read from it, so the name must match the Java interface exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider", typeof (IPieChartHitProviderInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of check;
		/// class_ref, by contrast, is the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base class the concrete class captured in the constructor rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID is looked up
		/// against it, and it lives until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;
#pragma warning disable 0169
		/// <summary>
		/// Shared by all instances and null until GetUpdate_…Handler first builds it.
		/// </summary>
		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for update, where IntPtr.Zero means not looked up yet; it is kept per
		/// instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
#pragma warning disable 0169
		static Delegate cb_isAttached;
#pragma warning restore 0169
		IntPtr id_isAttached;
#pragma warning disable 0169
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning restore 0169
		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate cb_detach;
#pragma warning restore 0169
		IntPtr id_detach;
		public static new global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object lacks the interface
		/// throws InvalidCastException before any wrapper state exists; the message names both the
		/// actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.hitTest.IPieChartHitProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes the field so a repeated Dispose does not delete
		/// it twice, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPieChartHitProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only for the current JNI frame, so it
			// is promoted to a global one and the local reference is freed at once.
			IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__class_ref);
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
		}

		/// <summary>
		/// Entry point for a Java call; both object arguments are wrapped with DoNotTransfer
		/// because those references stay owned by the Java caller, while x and y pass through
		/// unchanged.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, float x, float y)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo, x, y);
		}

		public unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo, float x, float y)
		{
			if (id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF == IntPtr.Zero)
				id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V");
			// Three argument slots on the stack, ordered as in the descriptor: object, float,
			// float; changing their order or count means changing the descriptor too.
			JValue* __args = stackalloc JValue [3];
			// A null hitTestInfo is sent as a Java null reference.
			__args [0] = new JValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			JNIEnv.CallVoidMethod (Handle, id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF, __args);
		}

		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAttached;
		}

		/// <summary>
		/// Queries the Java object on every read, so the value reflects its current state; only the
		/// method ID is cached.
		/// </summary>
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAttached);
			}
		}

		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}

		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// A Java-side detach arrives here and is forwarded to the managed object found for
		/// native__this.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}

		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (Handle, id_detach);
		}
		
	}
}
