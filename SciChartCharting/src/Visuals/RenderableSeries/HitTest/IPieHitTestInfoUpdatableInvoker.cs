/*
 * Lets managed code drive a Java object that implements the pie hit-test info updatable interface:
 * it can read the object's pie renderable series, push a PieHitTestInfo into it, and clear it. The
 * same three operations are also routed from Java back to a managed implementation. The
 * constructor rejects handles whose object lacks the interface and keeps a global reference to the
 * object's class for method lookup. Method IDs are cached per instance, and callback delegates are
 * built once and shared statically.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Core.Framework;
using System;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	
	/// <summary>
	/// Registers this wrapper under the Java interface name it validates against; no Java-side
	/// wrapper class is produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieHitTestInfoUpdatable", DoNotGenerateAcw=true)]
	internal class IPieHitTestInfoUpdatableInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieHitTestInfoUpdatable", typeof (IPieHitTestInfoUpdatableInvoker));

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
		/// Global reference to the wrapped object's concrete class; the constructor creates it,
		/// Dispose deletes it, and every GetMethodID call below depends on it.
		/// </summary>
		IntPtr class_ref;
#pragma warning disable 0169
		/// <summary>
		/// Null until GetGetRenderableSeriesHandler runs; after that, the one delegate serves every
		/// instance.
		/// </summary>
		static Delegate cb_getRenderableSeries;
#pragma warning restore 0169
		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the lookup has not happened yet.
		/// </summary>
		IntPtr id_getRenderableSeries;
#pragma warning disable 0169
		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
#pragma warning restore 0169
		IntPtr id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
#pragma warning disable 0169
		static Delegate cb_clear;
#pragma warning restore 0169
		IntPtr id_clear;
		public static new global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable> (handle, transfer);
		}

		/// <summary>
		/// Type check on the raw handle, done before the base constructor takes it; a mismatch
		/// throws InvalidCastException naming the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.hitTest.IPieHitTestInfoUpdatable"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference exactly once, since the field is zeroed afterwards,
		/// before base disposal releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPieHitTestInfoUpdatableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__class_ref);
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		static Delegate GetGetRenderableSeriesHandler ()
		{
			if (cb_getRenderableSeries == null)
				cb_getRenderableSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderableSeries);
			return cb_getRenderableSeries;
		}

		/// <summary>
		/// Java asks for the managed series; ToLocalJniHandle turns the result into a new local
		/// reference that the Java caller then owns.
		/// </summary>
		static IntPtr n_GetRenderableSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderableSeries);
		}

		public global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries RenderableSeries {
			get {
				if (id_getRenderableSeries == IntPtr.Zero)
					id_getRenderableSeries = JNIEnv.GetMethodID (class_ref, "getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper so it is not left behind; every read makes a fresh JNI call.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (JNIEnv.CallObjectMethod  (Handle, id_getRenderableSeries), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
		}

		/// <summary>
		/// The incoming info object is wrapped with DoNotTransfer because the Java caller still
		/// owns that reference.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pieHitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo pieHitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_pieHitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (pieHitTestInfo);
		}

		/// <summary>
		/// This update takes only the info object, unlike the hit provider's update, which also
		/// takes x and y; the descriptor must name this exact one-argument overload.
		/// </summary>
		public unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo pieHitTestInfo)
		{
			if (id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ == IntPtr.Zero)
				id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null pieHitTestInfo reaches Java as a null reference.
			__args [0] = new JValue (pieHitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) pieHitTestInfo).Handle);
			JNIEnv.CallVoidMethod (Handle, id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_, __args);
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// A Java-side clear is forwarded to the managed implementation found for native__this.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		/// <summary>
		/// Calls the Java clear with no arguments and no result, resolving the method ID on first
		/// use.
		/// </summary>
		public void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}
		
	}
}
