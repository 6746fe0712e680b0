/*
 * Lets managed code call a Java object that implements com.scichart.drawing.common.IAssetManager2D
 * through JNI, and lets Java call back into a managed implementation. Each Java method has three
 * pieces. A public instance method finds and caches its method ID on class_ref, packs its
 * arguments into a stack-allocated JValue array, makes the JNI call and wraps the returned local
 * reference. A static Get…Handler lazily builds and caches a delegate around a static n_…
 * function. That function resolves the managed peer and its arguments without taking ownership of
 * them, calls the same interface method on the peer, and hands any object result back to Java as a
 * new local handle. The constructor validates the handle and keeps the object's runtime class as a
 * global reference, and Dispose(bool) releases it, so outgoing calls belong between those two
 * points.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.drawing.common']/interface[@name='IAssetManager2D']"
	[global::Android.Runtime.Register ("com/scichart/drawing/common/IAssetManager2D", DoNotGenerateAcw=true)]
	internal class IAssetManager2DInvoker : global::Java.Lang.Object, global::SciChart.Drawing.Common.IAssetManager2D {
		/// <summary>
		/// Resolves to the class of the interface named in _members, not the concrete class of the
		/// wrapped object; Validate is its only user here, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped instance's own runtime class, set in the constructor and
		/// zeroed in Dispose(bool); every GetMethodID lookup below resolves against it, so method
		/// IDs come from the concrete class rather than the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each Java method has a pair of fields: a static cb_ delegate that all instances share,
		/// built once on first request, and a per-instance id_ method ID that stays IntPtr.Zero
		/// until that method is first called on this instance.
		/// </summary>
		static Delegate cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_;
		/// <summary>
		/// Overloads of one Java name, such as the three createBrush forms, need separate ID fields
		/// because JNI identifies a method by name plus descriptor.
		/// </summary>
		IntPtr id_createBrush_Lcom_scichart_drawing_common_BrushStyle_;
		static Delegate cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_;
		IntPtr id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_;
		static Delegate cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F;
		IntPtr id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F;
		static Delegate cb_createCanvasTexture_II;
		IntPtr id_createCanvasTexture_II;
		static Delegate cb_createFont_Lcom_scichart_drawing_common_FontStyle_;
		IntPtr id_createFont_Lcom_scichart_drawing_common_FontStyle_;
		static Delegate cb_createPen_Lcom_scichart_drawing_common_PenStyle_;
		IntPtr id_createPen_Lcom_scichart_drawing_common_PenStyle_;
		static Delegate cb_createPen_Lcom_scichart_drawing_common_PenStyle_F;
		IntPtr id_createPen_Lcom_scichart_drawing_common_PenStyle_F;
		static Delegate cb_createTexture_Landroid_graphics_Bitmap_;
		IntPtr id_createTexture_Landroid_graphics_Bitmap_;
		static Delegate cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		IntPtr id_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		static Delegate cb_createTexture_II;
		IntPtr id_createTexture_II;
		static Delegate cb_disposeResource_Lcom_scichart_drawing_common_ResourceId_;
		IntPtr id_disposeResource_Lcom_scichart_drawing_common_ResourceId_;
		static Delegate cb_getResource_Lcom_scichart_drawing_common_ResourceId_;
		IntPtr id_getResource_Lcom_scichart_drawing_common_ResourceId_;
		static Delegate cb_hasResource_Lcom_scichart_drawing_common_ResourceId_;
		IntPtr id_hasResource_Lcom_scichart_drawing_common_ResourceId_;
		static Delegate cb_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_;
		IntPtr id_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_;
		/// <summary>
		/// The dispose and close pairs take no arguments, so their delegates carry only the JNIEnv
		/// pointer and the Java this reference.
		/// </summary>
		static Delegate cb_dispose;
		IntPtr id_dispose;
		static Delegate cb_close;
		IntPtr id_close;
		/// <summary>
		/// Binds the Java interface name to this managed type; the new modifier hides the base
		/// class's own members field, so JniPeerMembers and ThresholdType report this binding
		/// instead.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/drawing/common/IAssetManager2D", typeof (IAssetManager2DInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref, which becomes IntPtr.Zero once
		/// Dispose(bool) has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type registered in _members, which is IAssetManager2DInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle. With TransferLocalRef the wrapper takes
		/// over the caller's local reference; with DoNotTransfer the caller keeps it.
		/// </summary>
		public static global::SciChart.Drawing.Common.IAssetManager2D GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle of the wrong Java type
		/// throws before any base state is built. The exception text names the object's actual Java
		/// class next to the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.drawing.common.IAssetManager2D"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a second disposal skips
		/// the delete instead of freeing the same reference twice. The base class then releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, the base constructor has already stored the validated handle
		/// in Handle. GetObjectClass returns a local reference that is valid only in the current
		/// JNI frame, so it is promoted to a global one and the local slot is freed at once to keep
		/// the local reference table from filling up.
		/// </summary>
		public IAssetManager2DInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Builds the Java-to-managed delegate on first request and reuses it afterwards. In the
		/// Func type, the first two IntPtr parameters are the JNIEnv pointer and the Java this
		/// reference, the middle ones match the Java arguments, and the last type is the raw
		/// return.
		/// </summary>
		static Delegate GetCreateBrush_Lcom_scichart_drawing_common_BrushStyle_Handler ()
		{
			if (cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_ == null)
				cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBrush_Lcom_scichart_drawing_common_BrushStyle_);
			return cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_;
		}

		/// <summary>
		/// Both the Java this and the argument are references owned by the current JNI call, so
		/// they are wrapped with DoNotTransfer. The managed result is turned into a fresh local
		/// handle that Java receives as the return value.
		/// </summary>
		static IntPtr n_CreateBrush_Lcom_scichart_drawing_common_BrushStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brushStyle)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.BrushStyle brushStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_brushStyle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBrush (brushStyle));
		}

		/// <summary>
		/// Worked example of the outgoing path. The first call looks up createBrush with a
		/// one-argument descriptor and caches the ID. Its one argument goes into slot 0, or Java
		/// null if brushStyle is null. The reference returned by CallObjectMethod is a local one,
		/// so TransferLocalRef makes the returned IBrush2D wrapper its owner.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle)
		{
			// The descriptor must match the Java signature exactly, parameter types and return
			// type included, or no method ID is found.
			if (id_createBrush_Lcom_scichart_drawing_common_BrushStyle_ == IntPtr.Zero)
				id_createBrush_Lcom_scichart_drawing_common_BrushStyle_ = JNIEnv.GetMethodID (class_ref, "createBrush", "(Lcom/scichart/drawing/common/BrushStyle;)Lcom/scichart/drawing/common/IBrush2D;");
			// The array lives only for this call, and its length must equal the number of
			// parameters in the descriptor.
			JValue* __args = stackalloc JValue [1];
			// Casting to Java.Lang.Object exposes Handle; a null style is sent as IntPtr.Zero,
			// which Java receives as null.
			__args [0] = new JValue (brushStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createBrush_Lcom_scichart_drawing_common_BrushStyle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the two-argument createBrush overload; the extra IntPtr in the Func carries
		/// the TextureMappingMode reference.
		/// </summary>
		static Delegate GetCreateBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_Handler ()
		{
			if (cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_ == null)
				cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_);
			return cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_;
		}

		/// <summary>
		/// Each object argument is resolved separately, and any that is null on the Java side
		/// arrives as IntPtr.Zero.
		/// </summary>
		static IntPtr n_CreateBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brushStyle, IntPtr native_textureMappingMode)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.BrushStyle brushStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_brushStyle, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.TextureMappingMode> (native_textureMappingMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBrush (brushStyle, textureMappingMode));
		}

		/// <summary>
		/// Slot order in __args must follow descriptor order: BrushStyle in slot 0,
		/// TextureMappingMode in slot 1.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode)
		{
			if (id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_ == IntPtr.Zero)
				id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_ = JNIEnv.GetMethodID (class_ref, "createBrush", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;)Lcom/scichart/drawing/common/IBrush2D;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (brushStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);
			__args [1] = new JValue (textureMappingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) textureMappingMode).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The float in the Func type stands for the Java F parameter, which JNI passes by value.
		/// </summary>
		static Delegate GetCreateBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_FHandler ()
		{
			if (cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F == null)
				cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, IntPtr>) n_CreateBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F);
			return cb_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F;
		}

		/// <summary>
		/// The opacity arrives as a plain float and goes straight to the peer; only the reference
		/// arguments need GetObject.
		/// </summary>
		static IntPtr n_CreateBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F (IntPtr jnienv, IntPtr native__this, IntPtr native_brushStyle, IntPtr native_textureMappingMode, float opacity)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.BrushStyle brushStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_brushStyle, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.TextureMappingMode> (native_textureMappingMode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBrush (brushStyle, textureMappingMode, opacity));
		}

		/// <summary>
		/// Three-slot form: two object references followed by the opacity, in the order of the
		/// descriptor …TextureMappingMode;F).
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode, float opacity)
		{
			if (id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F == IntPtr.Zero)
				id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F = JNIEnv.GetMethodID (class_ref, "createBrush", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (brushStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);
			__args [1] = new JValue (textureMappingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) textureMappingMode).Handle);
			// A primitive float is stored directly in the JValue, with no handle or null check.
			__args [2] = new JValue (opacity);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createBrush_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Both int parameters in the Func map to the Java (II) signature; the values cross JNI
		/// unchanged.
		/// </summary>
		static Delegate GetCreateCanvasTexture_IIHandler ()
		{
			if (cb_createCanvasTexture_II == null)
				cb_createCanvasTexture_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CreateCanvasTexture_II);
			return cb_createCanvasTexture_II;
		}

		/// <summary>
		/// Width and height reach the peer as plain ints, so only the this reference needs
		/// resolving.
		/// </summary>
		static IntPtr n_CreateCanvasTexture_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateCanvasTexture (width, height));
		}

		/// <summary>
		/// For example, CreateCanvasTexture(256, 128) puts 256 in slot 0 and 128 in slot 1 and
		/// returns an ICanvasTexture2D wrapper that owns the returned local reference.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.ICanvasTexture2D CreateCanvasTexture (int width, int height)
		{
			if (id_createCanvasTexture_II == IntPtr.Zero)
				id_createCanvasTexture_II = JNIEnv.GetMethodID (class_ref, "createCanvasTexture", "(II)Lcom/scichart/drawing/common/ICanvasTexture2D;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ICanvasTexture2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createCanvasTexture_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for createFont; its single IntPtr argument is the FontStyle reference.
		/// </summary>
		static Delegate GetCreateFont_Lcom_scichart_drawing_common_FontStyle_Handler ()
		{
			if (cb_createFont_Lcom_scichart_drawing_common_FontStyle_ == null)
				cb_createFont_Lcom_scichart_drawing_common_FontStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFont_Lcom_scichart_drawing_common_FontStyle_);
			return cb_createFont_Lcom_scichart_drawing_common_FontStyle_;
		}

		/// <summary>
		/// The returned IFont is passed back to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_CreateFont_Lcom_scichart_drawing_common_FontStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontStyle)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.FontStyle fontStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (native_fontStyle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFont (fontStyle));
		}

		/// <summary>
		/// Sends a null FontStyle as Java null and wraps the resulting IFont with TransferLocalRef.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IFont CreateFont (global::SciChart.Drawing.Common.FontStyle fontStyle)
		{
			if (id_createFont_Lcom_scichart_drawing_common_FontStyle_ == IntPtr.Zero)
				id_createFont_Lcom_scichart_drawing_common_FontStyle_ = JNIEnv.GetMethodID (class_ref, "createFont", "(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (fontStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) fontStyle).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IFont> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createFont_Lcom_scichart_drawing_common_FontStyle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the one-argument createPen overload; the two-argument overload has its own
		/// cached delegate and ID.
		/// </summary>
		static Delegate GetCreatePen_Lcom_scichart_drawing_common_PenStyle_Handler ()
		{
			if (cb_createPen_Lcom_scichart_drawing_common_PenStyle_ == null)
				cb_createPen_Lcom_scichart_drawing_common_PenStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePen_Lcom_scichart_drawing_common_PenStyle_);
			return cb_createPen_Lcom_scichart_drawing_common_PenStyle_;
		}

		/// <summary>
		/// Resolves the PenStyle with DoNotTransfer, because the reference still belongs to the
		/// Java caller's frame.
		/// </summary>
		static IntPtr n_CreatePen_Lcom_scichart_drawing_common_PenStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_penStyle)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.PenStyle penStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_penStyle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePen (penStyle));
		}

		/// <summary>
		/// Looks up createPen with the PenStyle-only descriptor, so this cached ID never points at
		/// the opacity overload.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IPen2D CreatePen (global::SciChart.Drawing.Common.PenStyle penStyle)
		{
			if (id_createPen_Lcom_scichart_drawing_common_PenStyle_ == IntPtr.Zero)
				id_createPen_Lcom_scichart_drawing_common_PenStyle_ = JNIEnv.GetMethodID (class_ref, "createPen", "(Lcom/scichart/drawing/common/PenStyle;)Lcom/scichart/drawing/common/IPen2D;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (penStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) penStyle).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createPen_Lcom_scichart_drawing_common_PenStyle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The float in the Func type carries the opacity argument of the (PenStyle;F) overload.
		/// </summary>
		static Delegate GetCreatePen_Lcom_scichart_drawing_common_PenStyle_FHandler ()
		{
			if (cb_createPen_Lcom_scichart_drawing_common_PenStyle_F == null)
				cb_createPen_Lcom_scichart_drawing_common_PenStyle_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_CreatePen_Lcom_scichart_drawing_common_PenStyle_F);
			return cb_createPen_Lcom_scichart_drawing_common_PenStyle_F;
		}

		/// <summary>
		/// Opacity passes through unchanged to the peer's CreatePen(PenStyle, float).
		/// </summary>
		static IntPtr n_CreatePen_Lcom_scichart_drawing_common_PenStyle_F (IntPtr jnienv, IntPtr native__this, IntPtr native_penStyle, float opacity)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.PenStyle penStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_penStyle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePen (penStyle, opacity));
		}

		/// <summary>
		/// Slot 0 holds the PenStyle reference, or zero for null, and slot 1 holds the raw opacity
		/// value.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IPen2D CreatePen (global::SciChart.Drawing.Common.PenStyle penStyle, float opacity)
		{
			if (id_createPen_Lcom_scichart_drawing_common_PenStyle_F == IntPtr.Zero)
				id_createPen_Lcom_scichart_drawing_common_PenStyle_F = JNIEnv.GetMethodID (class_ref, "createPen", "(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (penStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) penStyle).Handle);
			__args [1] = new JValue (opacity);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createPen_Lcom_scichart_drawing_common_PenStyle_F, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for createTexture with a Bitmap argument. It is one of three createTexture
		/// overloads told apart by descriptor.
		/// </summary>
		static Delegate GetCreateTexture_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_createTexture_Landroid_graphics_Bitmap_ == null)
				cb_createTexture_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTexture_Landroid_graphics_Bitmap_);
			return cb_createTexture_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Android Bitmap is wrapped without taking ownership, so the Java side keeps control
		/// of its lifetime.
		/// </summary>
		static IntPtr n_CreateTexture_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTexture (bitmap));
		}

		/// <summary>
		/// Returns an IPixelTexture2D wrapper that owns the local reference handed back by Java.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap)
		{
			if (id_createTexture_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_createTexture_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "createTexture", "(Landroid/graphics/Bitmap;)Lcom/scichart/drawing/common/IPixelTexture2D;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createTexture_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload that adds a RectF naming the part of the bitmap to use; its delegate has one
		/// more IntPtr than the Bitmap-only form.
		/// </summary>
		static Delegate GetCreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_Handler ()
		{
			if (cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ == null)
				cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_);
			return cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Bitmap and region are resolved independently, and either one can be null.
		/// </summary>
		static IntPtr n_CreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_bitmapRegion)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF bitmapRegion = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_bitmapRegion, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTexture (bitmap, bitmapRegion));
		}

		/// <summary>
		/// The region goes in slot 1 after the bitmap, matching the (Bitmap;RectF) descriptor; a
		/// null region is sent as Java null.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.RectF bitmapRegion)
		{
			if (id_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ == IntPtr.Zero)
				id_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ = JNIEnv.GetMethodID (class_ref, "createTexture", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Lcom/scichart/drawing/common/IPixelTexture2D;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			__args [1] = new JValue (bitmapRegion == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapRegion).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the size-based createTexture. Its parameter shape matches
		/// createCanvasTexture, but it is bound to a different Java method.
		/// </summary>
		static Delegate GetCreateTexture_IIHandler ()
		{
			if (cb_createTexture_II == null)
				cb_createTexture_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CreateTexture_II);
			return cb_createTexture_II;
		}

		/// <summary>
		/// Forwards width and height unchanged to the peer's CreateTexture(int, int).
		/// </summary>
		static IntPtr n_CreateTexture_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTexture (width, height));
		}

		/// <summary>
		/// Same (II) argument layout as CreateCanvasTexture, but it calls createTexture and returns
		/// an IPixelTexture2D rather than an ICanvasTexture2D.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (int width, int height)
		{
			if (id_createTexture_II == IntPtr.Zero)
				id_createTexture_II = JNIEnv.GetMethodID (class_ref, "createTexture", "(II)Lcom/scichart/drawing/common/IPixelTexture2D;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createTexture_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java's disposeResource returns void, so the delegate is an Action and the callback
		/// returns nothing.
		/// </summary>
		static Delegate GetDisposeResource_Lcom_scichart_drawing_common_ResourceId_Handler ()
		{
			if (cb_disposeResource_Lcom_scichart_drawing_common_ResourceId_ == null)
				cb_disposeResource_Lcom_scichart_drawing_common_ResourceId_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisposeResource_Lcom_scichart_drawing_common_ResourceId_);
			return cb_disposeResource_Lcom_scichart_drawing_common_ResourceId_;
		}

		/// <summary>
		/// Resolves the ResourceId without taking ownership and forwards it to the peer's
		/// DisposeResource.
		/// </summary>
		static void n_DisposeResource_Lcom_scichart_drawing_common_ResourceId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ResourceId resourceId = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ResourceId> (native_resourceId, JniHandleOwnership.DoNotTransfer);
			__this.DisposeResource (resourceId);
		}

		/// <summary>
		/// Void result, so the call goes through CallVoidMethod and there is no reference to wrap
		/// afterwards.
		/// </summary>
		public unsafe void DisposeResource (global::SciChart.Drawing.Common.ResourceId resourceId)
		{
			if (id_disposeResource_Lcom_scichart_drawing_common_ResourceId_ == IntPtr.Zero)
				id_disposeResource_Lcom_scichart_drawing_common_ResourceId_ = JNIEnv.GetMethodID (class_ref, "disposeResource", "(Lcom/scichart/drawing/common/ResourceId;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resourceId == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disposeResource_Lcom_scichart_drawing_common_ResourceId_, __args);
		}

		/// <summary>
		/// Delegate for getResource; its IntPtr result is the reference to the stored resource.
		/// </summary>
		static Delegate GetGetResource_Lcom_scichart_drawing_common_ResourceId_Handler ()
		{
			if (cb_getResource_Lcom_scichart_drawing_common_ResourceId_ == null)
				cb_getResource_Lcom_scichart_drawing_common_ResourceId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResource_Lcom_scichart_drawing_common_ResourceId_);
			return cb_getResource_Lcom_scichart_drawing_common_ResourceId_;
		}

		/// <summary>
		/// The peer's result is returned as a local handle; the type is
		/// SciChart.Core.Framework.IDisposable, not System.IDisposable.
		/// </summary>
		static IntPtr n_GetResource_Lcom_scichart_drawing_common_ResourceId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ResourceId resourceId = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ResourceId> (native_resourceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResource (resourceId));
		}

		/// <summary>
		/// Wraps the returned reference as a SciChart.Core.Framework.IDisposable with
		/// TransferLocalRef; the descriptor's return type must name that interface.
		/// </summary>
		public unsafe global::SciChart.Core.Framework.IDisposable GetResource (global::SciChart.Drawing.Common.ResourceId resourceId)
		{
			if (id_getResource_Lcom_scichart_drawing_common_ResourceId_ == IntPtr.Zero)
				id_getResource_Lcom_scichart_drawing_common_ResourceId_ = JNIEnv.GetMethodID (class_ref, "getResource", "(Lcom/scichart/drawing/common/ResourceId;)Lcom/scichart/core/framework/IDisposable;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resourceId == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IDisposable> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getResource_Lcom_scichart_drawing_common_ResourceId_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Func returns bool because Java's hasResource returns a primitive boolean (Z).
		/// </summary>
		static Delegate GetHasResource_Lcom_scichart_drawing_common_ResourceId_Handler ()
		{
			if (cb_hasResource_Lcom_scichart_drawing_common_ResourceId_ == null)
				cb_hasResource_Lcom_scichart_drawing_common_ResourceId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasResource_Lcom_scichart_drawing_common_ResourceId_);
			return cb_hasResource_Lcom_scichart_drawing_common_ResourceId_;
		}

		/// <summary>
		/// The boolean goes back to Java directly, with no handle conversion.
		/// </summary>
		static bool n_HasResource_Lcom_scichart_drawing_common_ResourceId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ResourceId resourceId = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ResourceId> (native_resourceId, JniHandleOwnership.DoNotTransfer);
			return __this.HasResource (resourceId);
		}

		/// <summary>
		/// Uses CallBooleanMethod, so no object reference comes back and there is nothing to wrap.
		/// </summary>
		public unsafe bool HasResource (global::SciChart.Drawing.Common.ResourceId resourceId)
		{
			if (id_hasResource_Lcom_scichart_drawing_common_ResourceId_ == IntPtr.Zero)
				id_hasResource_Lcom_scichart_drawing_common_ResourceId_ = JNIEnv.GetMethodID (class_ref, "hasResource", "(Lcom/scichart/drawing/common/ResourceId;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (resourceId == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasResource_Lcom_scichart_drawing_common_ResourceId_, __args);
		}

		/// <summary>
		/// Two IntPtr arguments carry the resource ID and the resource object; the Action type
		/// reflects the void return.
		/// </summary>
		static Delegate GetStoreResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_Handler ()
		{
			if (cb_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_ == null)
				cb_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_);
			return cb_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_;
		}

		/// <summary>
		/// Both references are wrapped with DoNotTransfer, so the stored resource object stays
		/// owned by the Java caller's reference.
		/// </summary>
		static void n_StoreResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_resource)
		{
			global::SciChart.Drawing.Common.IAssetManager2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ResourceId resourceId = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ResourceId> (native_resourceId, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IDisposable resource = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IDisposable> (native_resource, JniHandleOwnership.DoNotTransfer);
			__this.StoreResource (resourceId, resource);
		}

		/// <summary>
		/// Either argument may be null and is then sent as Java null; slot order matches the
		/// (ResourceId;IDisposable) descriptor.
		/// </summary>
		public unsafe void StoreResource (global::SciChart.Drawing.Common.ResourceId resourceId, global::SciChart.Core.Framework.IDisposable resource)
		{
			if (id_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_ == IntPtr.Zero)
				id_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_ = JNIEnv.GetMethodID (class_ref, "storeResource", "(Lcom/scichart/drawing/common/ResourceId;Lcom/scichart/core/framework/IDisposable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (resourceId == null ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
			__args [1] = new JValue (resource == null ? IntPtr.Zero : ((global::Java.Lang.Object) resource).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_storeResource_Lcom_scichart_drawing_common_ResourceId_Lcom_scichart_core_framework_IDisposable_, __args);
		}

		/// <summary>
		/// Delegate for Java's no-argument dispose, which is separate from the managed
		/// Dispose(bool) cleanup above.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// The peer is fetched as IAssetManager2D and then cast; the cast throws
		/// InvalidCastException if that object does not implement
		/// SciChart.Core.Framework.IDisposable.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Framework.IDisposable __this = (global::SciChart.Core.Framework.IDisposable) global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		/// <summary>
		/// Calls the Java object's dispose method. It does not release class_ref or this wrapper's
		/// handle; only Dispose(bool) does that.
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
		}

		/// <summary>
		/// Delegate for Java's close, which the callback below routes through IAutoCloseable.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// As with n_Dispose, the cast to IAutoCloseable throws if the resolved peer does not
		/// implement it.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.IAutoCloseable __this = (global::Java.Lang.IAutoCloseable) global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// Calls Java close on the wrapped object, caching its ID like the other methods; it leaves
		/// the managed wrapper and class_ref as they are.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

	}
}
