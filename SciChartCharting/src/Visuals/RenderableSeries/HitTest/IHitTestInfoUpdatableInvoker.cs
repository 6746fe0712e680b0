/*
 * Wraps a Java object that implements the updatable hit-test-info interface so managed code can
 * call it through JNI, and also supplies the native callbacks Java uses to reach a managed
 * implementation. The constructor first validates the handle, then keeps the object's concrete
 * runtime class as a global reference. Every outgoing member resolves its method ID against that
 * class once, caches it in a per-instance field and invokes it on Handle. Each n_ callback runs
 * the other way: it maps the Java this pointer to its managed peer and calls the same member.
 */
using System;

using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitTestInfoUpdatable", DoNotGenerateAcw=true)]
	internal class IHitTestInfoUpdatableInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable {

		/// <summary>
		/// Peer metadata for the Java interface type. java_class_ref reads the interface's class
		/// handle from it, and Validate checks against that handle; class_ref below holds the
		/// concrete class of the wrapped object instead.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitTestInfoUpdatable", typeof (IHitTestInfoUpdatableInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every method-ID lookup in this class and ThresholdClass goes
		/// through it.
		/// </summary>
		IntPtr class_ref;

		public static new global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object that does not
		/// implement the interface is rejected with an InvalidCastException naming its actual
		/// class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.hitTest.IHitTestInfoUpdatable"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes the field, so a
		/// second Dispose does not delete the same reference twice. The base class then releases
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference for the wrapper's lifetime, and the local one is freed
		/// at once.
		/// </summary>
		public IHitTestInfoUpdatableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached on first request by the handler below and reused afterwards, as the
		/// native entry point for Java calls to getRenderableSeries.
		/// </summary>
		static Delegate cb_getRenderableSeries;

		static Delegate GetGetRenderableSeriesHandler ()
		{
			if (cb_getRenderableSeries == null)
				cb_getRenderableSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderableSeries);
			return cb_getRenderableSeries;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of the incoming this reference with Java. The result goes
		/// back as a new local reference, which is how a JNI method returning an object hands it to
		/// its caller.
		/// </summary>
		static IntPtr n_GetRenderableSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RenderableSeries);
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the first getter call resolves it
		/// against class_ref, and later calls reuse it.
		/// </summary>
		IntPtr id_getRenderableSeries;
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			get {
				if (id_getRenderableSeries == IntPtr.Zero)
					id_getRenderableSeries = JNIEnv.GetMethodID (class_ref, "getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;");
				// CallObjectMethod yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so the caller must not delete it separately.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (JNIEnv.CallObjectMethod (Handle, id_getRenderableSeries), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;

		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
		}

		/// <summary>
		/// Wraps the incoming HitTestInfo reference without taking ownership, because Java still
		/// owns that argument. Both values are then forwarded to the managed Update.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, bool interpolate)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.Update (hitTestInfo, interpolate);
		}

		IntPtr id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
		/// <summary>
		/// Packs the arguments into a stack-allocated JValue array in the order of the signature
		/// (HitTestInfo, boolean) -&gt; void. A null hitTestInfo is sent as a zero handle, which
		/// Java receives as null.
		/// </summary>
		public unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo, bool interpolate)
		{
			if (id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == IntPtr.Zero)
				id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			__args [1] = new JValue (interpolate);
			JNIEnv.CallVoidMethod (Handle, id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z, __args);
		}

		static Delegate cb_clear;

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear(IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear();
		}

		IntPtr id_clear;
		/// <summary>
		/// Takes no arguments, so it calls Java clear() without building an argument array. The
		/// method ID is cached the same way as for Update.
		/// </summary>
		public unsafe void Clear()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}
	}
}
