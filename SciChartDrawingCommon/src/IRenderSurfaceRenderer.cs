/*
 * Wraps a Java object that implements com.scichart.drawing.common.IRenderSurfaceRenderer so
 * managed code can call its four callbacks (surface attached, detached, resized and draw) across
 * JNI. Static n_ entry points run the other way: they turn incoming JNI handles into managed peers
 * and forward to the same interface methods. The constructor validates the handle, then keeps a
 * global reference to the object's runtime class in class_ref. Each managed call looks up its
 * method ID against that class on first use, caches it per instance, packs arguments into a stack
 * array and calls the Java method. Dispose(bool) releases class_ref before the base peer is
 * released.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.drawing.common']/interface[@name='IRenderSurfaceRenderer']"
	[Register ("com/scichart/drawing/common/IRenderSurfaceRenderer", DoNotGenerateAcw=true)]
	internal class IRenderSurfaceRendererInvoker : global::Java.Lang.Object, IRenderSurfaceRenderer {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; JniPeerMembers, java_class_ref and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/drawing/common/IRenderSurfaceRenderer", typeof (IRenderSurfaceRendererInvoker));



		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface's own Java class, used by Validate for the instance check;
		/// unlike class_ref it is not the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// freed in Dispose(bool); every method ID below is resolved against it, so it has to stay
		/// valid for as long as methods are called.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IRenderSurfaceRenderer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRenderSurfaceRenderer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so a Java object that doesn't
		/// implement the interface throws InvalidCastException naming its actual class, instead of
		/// yielding a wrapper that would fail on its first call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.drawing.common.IRenderSurfaceRenderer"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose skips the
		/// delete; base.Dispose runs last and releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference for later calls and the local one is deleted
		/// straight away.
		/// </summary>
		public IRenderSurfaceRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}




		/// <summary>
		/// Delegate wrapping n_OnSurfaceAttached, created on the first call to its getter and
		/// reused for every later request.
		/// </summary>
		static Delegate cb_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_;
#pragma warning disable 0169
		static Delegate GetOnSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_Handler ()
		{
			if (cb_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_ == null)
				cb_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_);
			return cb_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller (DoNotTransfer), so the managed peers do
		/// not delete them; the resolved receiver then gets OnSurfaceAttached with the resolved
		/// surface.
		/// </summary>
		static void n_OnSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			global::SciChart.Drawing.Common.IRenderSurfaceRenderer __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurfaceRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IRenderSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceAttached (surface);
		}
#pragma warning restore 0169

		IntPtr id_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_;
		/// <summary>
		/// A null surface is sent as a zero handle, which Java receives as null; the JValue array
		/// lives on the stack only for this call.
		/// </summary>
		public unsafe void OnSurfaceAttached (global::SciChart.Drawing.Common.IRenderSurface surface)
		{
			if (id_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_ == IntPtr.Zero)
				id_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_ = JNIEnv.GetMethodID (class_ref, "onSurfaceAttached", "(Lcom/scichart/drawing/common/IRenderSurface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSurfaceAttached_Lcom_scichart_drawing_common_IRenderSurface_, __args);
		}

		static Delegate cb_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_;
#pragma warning disable 0169
		static Delegate GetOnSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_Handler ()
		{
			if (cb_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_ == null)
				cb_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_);
			return cb_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_;
		}

		static void n_OnSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			global::SciChart.Drawing.Common.IRenderSurfaceRenderer __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurfaceRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IRenderSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceDetached (surface);
		}
#pragma warning restore 0169

		IntPtr id_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_;
		/// <summary>
		/// Same steps as OnSurfaceAttached but targets Java onSurfaceDetached; the signature string
		/// must match the Java declaration exactly or GetMethodID fails.
		/// </summary>
		public unsafe void OnSurfaceDetached (global::SciChart.Drawing.Common.IRenderSurface surface)
		{
			if (id_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_ == IntPtr.Zero)
				id_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_ = JNIEnv.GetMethodID (class_ref, "onSurfaceDetached", "(Lcom/scichart/drawing/common/IRenderSurface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSurfaceDetached_Lcom_scichart_drawing_common_IRenderSurface_, __args);
		}

		static Delegate cb_onSurfaceSizeChanged_IIII;
#pragma warning disable 0169
		static Delegate GetOnSurfaceSizeChanged_IIIIHandler ()
		{
			if (cb_onSurfaceSizeChanged_IIII == null)
				cb_onSurfaceSizeChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnSurfaceSizeChanged_IIII);
			return cb_onSurfaceSizeChanged_IIII;
		}

		/// <summary>
		/// The four ints arrive by value with no handle conversion; only the receiver needs
		/// resolving to its managed peer.
		/// </summary>
		static void n_OnSurfaceSizeChanged_IIII (IntPtr jnienv, IntPtr native__this, int width, int height, int oldWidth, int oldHeight)
		{
			global::SciChart.Drawing.Common.IRenderSurfaceRenderer __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurfaceRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceSizeChanged (width, height, oldWidth, oldHeight);
		}
#pragma warning restore 0169

		IntPtr id_onSurfaceSizeChanged_IIII;
		/// <summary>
		/// Arguments go in signature order (IIII): width, height, oldWidth, oldHeight. Because all
		/// four are ints, swapping two would reach Java without any error.
		/// </summary>
		public unsafe void OnSurfaceSizeChanged (int width, int height, int oldWidth, int oldHeight)
		{
			if (id_onSurfaceSizeChanged_IIII == IntPtr.Zero)
				id_onSurfaceSizeChanged_IIII = JNIEnv.GetMethodID (class_ref, "onSurfaceSizeChanged", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (oldWidth);
			__args [3] = new JValue (oldHeight);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSurfaceSizeChanged_IIII, __args);
		}

		static Delegate cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_;
#pragma warning disable 0169
		static Delegate GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Handler ()
		{
			if (cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_ == null)
				cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_);
			return cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_;
		}

		/// <summary>
		/// Resolves the receiver, the render context and the asset manager from borrowed handles,
		/// then forwards to OnDraw.
		/// </summary>
		static void n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager)
		{
			global::SciChart.Drawing.Common.IRenderSurfaceRenderer __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurfaceRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IRenderContext2D renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IAssetManager2D assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (renderContext, assetManager);
		}
#pragma warning restore 0169

		IntPtr id_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_;
		/// <summary>
		/// Either argument may be null and is then passed as a zero handle; slot 0 holds the render
		/// context and slot 1 the asset manager, in the order the JNI signature declares.
		/// </summary>
		public unsafe void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager)
		{
			if (id_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_ == IntPtr.Zero)
				id_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_, __args);
		}

	}
}
