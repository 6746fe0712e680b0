/*
 * Wraps a Java object that implements an update interface, so managed code can call
 * update(assetManager, renderPassState) on it through JNI. The constructor checks the object's
 * type, then keeps a global reference to its class. Update uses that class to look up the method
 * ID on the first call and caches it, then passes both arguments as raw handles. In the other
 * direction, a cached delegate lets Java reach a managed implementation through the n_ callback,
 * which turns the three incoming references into managed peers before dispatching. Dispose frees
 * the class reference before the base cleanup runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {

	/// <java-name>
	/// com/scichart/charting/visuals/rendering/IUpdatable
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/IUpdatable", DoNotGenerateAcw=true)]
	internal class IUpdatableInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Rendering.IUpdatable {

		/// <summary>
		/// Global class reference created in the constructor and freed in Dispose; method lookups
		/// in Update depend on it staying valid.
		/// </summary>
		IntPtr class_ref;

		public static global::SciChart.Charting.Visuals.Rendering.IUpdatable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.IUpdatable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the actual Java class, if the handle's object
			// does not implement the interface; this runs before the base constructor takes
			// ownership.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.rendering.IUpdatable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUpdatableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference, valid only in the current JNI frame, so it
			// is copied to a global reference and the local one freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler ()
		{
			// The delegate takes four handles (JNI environment, target object, asset manager,
			// render pass state). It is made once and cached statically so it stays alive for Java
			// callbacks.
			if (cb_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ == null)
				cb_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_);
			return cb_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
		}

		static void n_Update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetManager, IntPtr native_renderPassState)
		{
			// Each incoming reference belongs to the calling frame, so each peer is obtained with
			// DoNotTransfer and no wrapper takes ownership.
			global::SciChart.Charting.Visuals.Rendering.IUpdatable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.IUpdatable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.RenderPassState> (native_renderPassState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Update (assetManager, renderPassState);
		}
#pragma warning restore 0169

		IntPtr id_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/interface[@name='IUpdatable']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.charting.visuals.rendering.RenderPassState']]"
		public unsafe void Update (global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState)
		{
			// Cached after the first lookup; the signature names both parameter types and the void
			// return, and must match the Java method exactly or the lookup fails.
			if (id_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ == IntPtr.Zero)
				id_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V");
			// One stack-allocated slot per parameter, in declared order; a null managed argument
			// is sent as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [1] = new JValue (renderPassState == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassState).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_update_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_, __args);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/rendering/IUpdatable", typeof (IUpdatableInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

	}
}
