/*
 * Lets managed code drive a Java object that implements the render-context interface through the
 * managed IRenderContext2D interface, forwarding each member over JNI. Each member comes as a
 * pair. An instance forwarder resolves a Java method ID on first use, packs its arguments into a
 * stack JValue buffer and makes the JNI call. Static callback pieces (a cached delegate plus an n_
 * method) carry a call arriving from Java to the managed peer. All forwarders share class_ref, a
 * global class reference taken in the constructor and released in Dispose(bool). Arrays and
 * strings cross as fresh Java copies, and arrays are copied back after the call.
 */
using System;
using Android.Runtime;

namespace SciChart.Drawing.Common {
	/// <summary>
	/// Binds this type to the Java interface name that every method lookup below depends on.
	/// DoNotGenerateAcw=true marks it as wrapping Java objects that already exist, so no Java class
	/// of its own is needed.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/drawing/common/IRenderContext2D", DoNotGenerateAcw=true)]
	internal class IRenderContext2DInvoker : global::Java.Lang.Object, global::SciChart.Drawing.Common.IRenderContext2D {

		/// <summary>
		/// Peer metadata keyed by the interface's JNI name and this managed type. It supplies
		/// java_class_ref for the instance check in Validate and the managed peer type reported by
		/// ThresholdType. Being static, it is shared by every wrapper instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/drawing/common/IRenderContext2D", typeof (IRenderContext2DInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. It is used only by
		/// Validate, where an instance-of test against an interface accepts any Java class that
		/// implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static member table to the Java.Lang.Object base, so the base's JNI
		/// helpers resolve members against the interface name given above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class of the wrapped object, held in class_ref, rather than
		/// the interface class. It reads IntPtr.Zero once Dispose(bool) has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, as recorded in _members, as the managed peer type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's own class, set once in the constructor.
		/// Every GetMethodID below resolves against it, so the IDs come from the implementing class
		/// rather than the interface. It must stay valid until Dispose(bool) deletes it and resets
		/// it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the wrapper typed as the interface. transfer
		/// tells the base how to treat the incoming reference: TransferLocalRef hands ownership of
		/// a local reference over, while DoNotTransfer leaves the caller owning it.
		/// </summary>
		public static new IRenderContext2D GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the constructor's base call, so a handle of the wrong class
		/// fails here before Java.Lang.Object takes hold of it. A handle that passes is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// JNIEnv.IsInstanceOf is true for any object whose class implements the interface. On
			// failure, the message names the object's actual Java class next to the expected
			// interface name, which helps trace where the mismatched handle came from.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.drawing.common.IRenderContext2D"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref before the base disposal so the global class reference does not
		/// outlive the wrapper. The cached method ID fields are left as they are, since JNI method
		/// IDs are not references and need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose(bool) run more than once without deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete is what makes the check above work on a later call. It also
			// makes ThresholdClass report IntPtr.Zero from then on.
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last and releases the wrapper's own object handle, once the class
			// reference taken by this type is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before base(...), so a mismatched handle throws
		/// InvalidCastException before any peer is set up. Once the base constructor has run,
		/// Handle holds whatever reference the base kept according to transfer.
		/// </summary>
		public IRenderContext2DInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's concrete class, and that
			// reference is valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it usable for method lookups on later
			// calls, from any thread, after this frame returns.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// stops the local reference table from growing when many wrappers are created within
			// one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of getViewportHeight. It is created on first
		/// request and then reused across all instances, because the field is static.
		/// </summary>
		static Delegate cb_getViewportHeight;
#pragma warning disable 0169
		/// <summary>
		/// Builds that delegate lazily. JNINativeWrapper.CreateDelegate wraps n_GetViewportHeight,
		/// whose shape is two pointers in and an int out, matching the JNI native method for a
		/// no-argument int getter.
		/// </summary>
		static Delegate GetGetViewportHeightHandler ()
		{
			// No lock guards this step. Two threads arriving first may each build a delegate, and
			// the later write simply replaces the earlier one.
			if (cb_getViewportHeight == null)
				cb_getViewportHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportHeight);
			return cb_getViewportHeight;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. jnienv is the calling thread's JNI
		/// environment, and native__this is the Java object whose managed peer should answer.
		/// </summary>
		static int n_GetViewportHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame. The
			// peer's ViewportHeight is returned as a plain int, so there is nothing to convert
			// back.
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewportHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getViewportHeight method ID, where IntPtr.Zero means not yet
		/// resolved. Method IDs belong to a class, and class_ref is this object's concrete class,
		/// so the cache lives on the instance rather than in a static.
		/// </summary>
		IntPtr id_getViewportHeight;
		/// <summary>
		/// Reads the viewport height from the Java object on every access. Nothing is cached on the
		/// managed side, so two reads can differ if the Java side changes in between.
		/// </summary>
		public unsafe int ViewportHeight {
			get {
				// The ID is looked up on first use only. "()I" is the JNI signature for no
				// parameters and an int result, and it must match the Java declaration exactly or
				// the lookup fails.
				if (id_getViewportHeight == IntPtr.Zero)
					id_getViewportHeight = JNIEnv.GetMethodID (class_ref, "getViewportHeight", "()I");
				// CallIntMethod takes no argument buffer here, since the signature has no
				// parameters.
				return JNIEnv.CallIntMethod (Handle, id_getViewportHeight);
			}
		}

		/// <summary>
		/// Callback delegate for getViewportWidth, built the same way as the height delegate but
		/// bound to n_GetViewportWidth.
		/// </summary>
		static Delegate cb_getViewportWidth;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the width delegate, with the same unguarded first-write
		/// behaviour as the height handler.
		/// </summary>
		static Delegate GetGetViewportWidthHandler ()
		{
			if (cb_getViewportWidth == null)
				cb_getViewportWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportWidth);
			return cb_getViewportWidth;
		}

		/// <summary>
		/// Resolves the managed peer of the calling Java object and returns its ViewportWidth
		/// unchanged.
		/// </summary>
		static int n_GetViewportWidth (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewportWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getViewportWidth ID is cached separately from the height ID, because each Java
		/// method has its own method ID.
		/// </summary>
		IntPtr id_getViewportWidth;
		/// <summary>
		/// Same lookup-then-call pattern as ViewportHeight, differing only in the Java method name.
		/// A wrong name string would still match "()I" and quietly return the other dimension.
		/// </summary>
		public unsafe int ViewportWidth {
			get {
				if (id_getViewportWidth == IntPtr.Zero)
					id_getViewportWidth = JNIEnv.GetMethodID (class_ref, "getViewportWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getViewportWidth);
			}
		}

		/// <summary>
		/// Callback delegate for beginLine. Its shape (IntPtr, IntPtr, IntPtr, float, float)
		/// returning IntPtr mirrors the JNI call: environment, target, pen handle, two floats and
		/// an object result.
		/// </summary>
		static Delegate cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF;
#pragma warning disable 0169
		/// <summary>
		/// Creates the beginLine delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBeginLine_Lcom_scichart_drawing_common_IPen2D_FFHandler ()
		{
			if (cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF == null)
				cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_BeginLine_Lcom_scichart_drawing_common_IPen2D_FF);
			return cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF;
		}

		/// <summary>
		/// Java-to-managed beginLine. The pen arrives as a raw handle and is wrapped with
		/// DoNotTransfer, since the reference still belongs to the Java caller.
		/// </summary>
		static IntPtr n_BeginLine_Lcom_scichart_drawing_common_IPen2D_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_pen, float x, float y)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			// The path context returned by the managed peer goes back as a new local reference
			// made by ToLocalJniHandle, which Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.BeginLine (pen, x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of beginLine on this object's class.
		/// </summary>
		IntPtr id_beginLine_Lcom_scichart_drawing_common_IPen2D_FF;
		/// <summary>
		/// Starts a path on the Java object and returns the path-drawing context the Java method
		/// hands back. x and y are passed through as floats without checks.
		/// </summary>
		public unsafe SciChart.Drawing.Common.IPathDrawingContext BeginLine (SciChart.Drawing.Common.IPen2D pen, float x, float y)
		{
			if (id_beginLine_Lcom_scichart_drawing_common_IPen2D_FF == IntPtr.Zero)
				id_beginLine_Lcom_scichart_drawing_common_IPen2D_FF = JNIEnv.GetMethodID (class_ref, "beginLine", "(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;");
			// Three slots on the stack, one per parameter in the signature. JNI reads the buffer
			// only during the call, so its lifetime ending at method return is enough.
			JValue* __args = stackalloc JValue [3];
			// A null pen is sent as Java null. Any other pen is cast to Java.Lang.Object, so a
			// managed IPen2D that is not a Java peer throws InvalidCastException here.
			__args [0] = new JValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			// The float overload of JValue fills the float slot that the first F in the signature
			// expects.
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			// CallObjectMethod yields a local reference. TransferLocalRef gives it to GetObject,
			// which takes ownership, so no separate DeleteLocalRef appears here.
			return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.IPathDrawingContext> (JNIEnv.CallObjectMethod (Handle, id_beginLine_Lcom_scichart_drawing_common_IPen2D_FF, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for beginTextDrawing, shaped for a font handle and an int colour with
		/// an object result.
		/// </summary>
		static Delegate cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the beginTextDrawing delegate.
		/// </summary>
		static Delegate GetBeginTextDrawing_Lcom_scichart_drawing_common_IFont_IHandler ()
		{
			if (cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I == null)
				cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BeginTextDrawing_Lcom_scichart_drawing_common_IFont_I);
			return cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I;
		}

		/// <summary>
		/// Java-to-managed beginTextDrawing. The font handle is wrapped without taking ownership,
		/// and textColor is passed through as the raw int Java sent.
		/// </summary>
		static IntPtr n_BeginTextDrawing_Lcom_scichart_drawing_common_IFont_I (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int textColor)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IFont font = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IFont> (native_font, JniHandleOwnership.DoNotTransfer);
			// The peer's text context returns to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.BeginTextDrawing (font, textColor));
		}
#pragma warning restore 0169

		IntPtr id_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I;
		/// <summary>
		/// Starts text drawing with a font and an int colour. textColor is forwarded bit for bit,
		/// with no conversion in either direction.
		/// </summary>
		public unsafe SciChart.Drawing.Common.ITextDrawingContext BeginTextDrawing (SciChart.Drawing.Common.IFont font, int textColor)
		{
			if (id_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I == IntPtr.Zero)
				id_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I = JNIEnv.GetMethodID (class_ref, "beginTextDrawing", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;");
			JValue* __args = stackalloc JValue [2];
			// A null font becomes Java null. Any other font must be a Java.Lang.Object peer for
			// the cast to succeed.
			__args [0] = new JValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
			__args [1] = new JValue (textColor);
			// Ownership of the returned local reference moves into the wrapper that GetObject
			// returns.
			return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.ITextDrawingContext> (JNIEnv.CallObjectMethod (Handle, id_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for beginTrianglesStrip. It has the same shape as beginLine, but the
		/// first object is a brush.
		/// </summary>
		static Delegate cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the beginTrianglesStrip delegate.
		/// </summary>
		static Delegate GetBeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FFHandler ()
		{
			if (cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF == null)
				cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_BeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF);
			return cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF;
		}

		/// <summary>
		/// Java-to-managed beginTrianglesStrip. The brush is wrapped with DoNotTransfer, and the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_BeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_brush, float x, float y)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeginTrianglesStrip (brush, x, y));
		}
#pragma warning restore 0169

		IntPtr id_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF;
		/// <summary>
		/// Starts a triangle-strip path with a brush at (x, y) and returns the Java path context.
		/// It shares the IPathDrawingContext result type with BeginLine but keeps its own method
		/// ID.
		/// </summary>
		public unsafe SciChart.Drawing.Common.IPathDrawingContext BeginTrianglesStrip (SciChart.Drawing.Common.IBrush2D brush, float x, float y)
		{
			if (id_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF == IntPtr.Zero)
				id_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF = JNIEnv.GetMethodID (class_ref, "beginTrianglesStrip", "(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;");
			JValue* __args = stackalloc JValue [3];
			// A null brush is sent as Java null rather than skipped, so the Java method decides
			// what null means.
			__args [0] = new JValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			// The wrapper returned here owns the local reference that the call produced.
			return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.IPathDrawingContext> (JNIEnv.CallObjectMethod (Handle, id_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for clear, using the no-argument, no-result shape Action&lt;IntPtr,
		/// IntPtr&gt;.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Resolves the peer for the calling Java object and forwards clear to it with no
		/// arguments.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		/// <summary>
		/// Forwards clear to the Java object. With the "()V" signature there is no argument buffer
		/// and nothing is returned.
		/// </summary>
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		/// <summary>
		/// Callback delegate for drawCanvasTexture, whose two object parameters both arrive as raw
		/// handles.
		/// </summary>
		static Delegate cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_;
#pragma warning disable 0169
		static Delegate GetDrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_Handler ()
		{
			if (cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ == null)
				cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_);
			return cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_;
		}

		/// <summary>
		/// Java-to-managed drawCanvasTexture. Both the texture and the drawing command are wrapped
		/// without taking ownership, then passed to the peer in the same order.
		/// </summary>
		static void n_DrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_drawingCommand)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ICanvasTexture2D texture = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ICanvasTexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction1 drawingCommand = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (native_drawingCommand, JniHandleOwnership.DoNotTransfer);
			__this.DrawCanvasTexture (texture, drawingCommand);
		}
#pragma warning restore 0169

		IntPtr id_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_;
		/// <summary>
		/// Passes a canvas texture and a drawing command object to Java. The command crosses as a
		/// Java object reference, so it must be a Java.Lang.Object peer, for example a managed
		/// class deriving from Java.Lang.Object that implements IAction1.
		/// </summary>
		public unsafe void DrawCanvasTexture (SciChart.Drawing.Common.ICanvasTexture2D texture, SciChart.Core.Common.IAction1 drawingCommand)
		{
			if (id_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ == IntPtr.Zero)
				id_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ = JNIEnv.GetMethodID (class_ref, "drawCanvasTexture", "(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			// The command follows the same rule as the texture: null becomes Java null, and
			// anything else is cast to Java.Lang.Object.
			__args [1] = new JValue (drawingCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawingCommand).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_, __args);
		}

		/// <summary>
		/// Callback delegate for the brush overload of drawEllipse. Each of the three drawEllipse
		/// overloads keeps its own delegate, handler and ID, because JNI tells them apart only by
		/// signature.
		/// </summary>
		static Delegate cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetDrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed drawEllipse with a fill brush. The four floats come through unchanged,
		/// and only the brush handle needs wrapping.
		/// </summary>
		static void n_DrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, float xCenter, float yCenter, float width, float height, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipse (xCenter, yCenter, width, height, fillBrush);
		}
#pragma warning restore 0169

		IntPtr id_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Fills an ellipse with a brush, described by its centre plus a width and height. The
		/// values are forwarded as given, with no check for negative or zero sizes.
		/// </summary>
		public unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			if (id_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "drawEllipse", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V");
			// Five slots in parameter order: four floats, then the brush handle.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (xCenter);
			__args [1] = new JValue (yCenter);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_, __args);
		}

		/// <summary>
		/// Callback delegate for the pen overload of drawEllipse.
		/// </summary>
		static Delegate cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawEllipse with a stroke pen. It is identical to the brush version
		/// apart from the wrapped type.
		/// </summary>
		static void n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, float xCenter, float yCenter, float width, float height, IntPtr native_strokePen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipse (xCenter, yCenter, width, height, strokePen);
		}
#pragma warning restore 0169

		IntPtr id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// Outlines an ellipse with a pen. Because the brush overload has the same leading
		/// parameters, a bare null last argument is ambiguous in C# and needs a cast to IPen2D or
		/// IBrush2D to pick one.
		/// </summary>
		public unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, SciChart.Drawing.Common.IPen2D strokePen)
		{
			if (id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (xCenter);
			__args [1] = new JValue (yCenter);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_, __args);
		}

		/// <summary>
		/// Callback delegate for drawEllipse with both a pen and a brush.
		/// </summary>
		static Delegate cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr, IntPtr>) n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed drawEllipse with both objects. Each handle is wrapped separately and
		/// passed to the peer in pen, brush order.
		/// </summary>
		static void n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, float xCenter, float yCenter, float width, float height, IntPtr native_strokePen, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipse (xCenter, yCenter, width, height, strokePen, fillBrush);
		}
#pragma warning restore 0169

		IntPtr id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Draws an ellipse with both stroke and fill, using six slots with the pen before the
		/// brush as in the signature. Either object may be passed as null, and it reaches Java as
		/// null.
		/// </summary>
		public unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, SciChart.Drawing.Common.IPen2D strokePen, SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			if (id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (xCenter);
			__args [1] = new JValue (yCenter);
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			__args [5] = new JValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_, __args);
		}

		/// <summary>
		/// Callback delegate for drawEllipses, taking a float array, two ints, two floats and a
		/// brush.
		/// </summary>
		static Delegate cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float, float, IntPtr>) n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed drawEllipses. The Java float array arrives as a handle and is copied
		/// into a new managed array before the peer runs.
		/// </summary>
		static void n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, float width, float height, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements, so the peer works on a managed copy rather than on
			// Java memory.
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipses (points, startIndex, count, width, height, fillBrush);
			// After the peer returns, the managed copy is written back into the Java array, so any
			// changes the peer made to points reach the Java caller. The null check covers a null
			// array coming from Java.
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Draws ellipses of one width and height at positions taken from points, within the
		/// startIndex and count range, which is forwarded unchecked. The whole array is still
		/// copied to Java and back, so a 10,000-element array with count 5 moves 10,000 floats each
		/// way.
		/// </summary>
		public unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			if (id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "drawEllipses", "([FIIFFLcom/scichart/drawing/common/IBrush2D;)V");
			// NewArray creates a new Java float array holding a copy of every element of points,
			// returned as a local reference.
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_, __args);
			// Copy-back and release happen together, and only for a non-null points array. The
			// copy-back makes any writes the Java method made to its array show up in the caller's
			// points.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for the pen overload of drawEllipses.
		/// </summary>
		static Delegate cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float, float, IntPtr>) n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawEllipses with a stroke pen. The array is copied in before the peer
		/// call and written back after it, as in the brush version.
		/// </summary>
		static void n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, float width, float height, IntPtr native_strokePen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipses (points, startIndex, count, width, height, strokePen);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// Pen variant of DrawEllipses. As with DrawEllipse, a bare null last argument is ambiguous
		/// with the brush variant and needs a cast.
		/// </summary>
		public unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, SciChart.Drawing.Common.IPen2D strokePen)
		{
			if (id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;)V");
			// Makes a full copy of points in a new Java array. Its local reference is released
			// only in the non-null branch below.
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_, __args);
			// Writes Java's version of the array back into points, then drops the local reference.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawEllipses with both a pen and a brush.
		/// </summary>
		static Delegate cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float, float, IntPtr, IntPtr>) n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed drawEllipses with both objects. The points round trip is the same as in
		/// the single-object versions.
		/// </summary>
		static void n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, float width, float height, IntPtr native_strokePen, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipses (points, startIndex, count, width, height, strokePen, fillBrush);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Uses seven slots matching the signature order: array handle, startIndex, count, width,
		/// height, pen, brush.
		/// </summary>
		public unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, SciChart.Drawing.Common.IPen2D strokePen, SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			if (id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			__args [6] = new JValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_, __args);
			// The same copy-back and release as the other array calls, skipped when points is
			// null.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawLine, taking four floats and a pen.
		/// </summary>
		static Delegate cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawLine_FFFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawLine_FFFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawLine. Both endpoints pass through as floats, and the pen is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_DrawLine_FFFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (x1, y1, x2, y2, pen);
		}
#pragma warning restore 0169

		IntPtr id_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// Draws one segment from (x1, y1) to (x2, y2) with the pen. JNI matches arguments by
		/// position only, so the buffer must keep the x1, y1, x2, y2 order.
		/// </summary>
		public unsafe void DrawLine (float x1, float y1, float x2, float y2, SciChart.Drawing.Common.IPen2D pen)
		{
			if (id_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawLine", "(FFFFLcom/scichart/drawing/common/IPen2D;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (x1);
			__args [1] = new JValue (y1);
			__args [2] = new JValue (x2);
			__args [3] = new JValue (y2);
			__args [4] = new JValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_, __args);
		}

		/// <summary>
		/// Callback delegate for drawLines, shaped for an array handle, two ints and a pen.
		/// </summary>
		static Delegate cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_);
			return cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawLines, using the usual sequence for the float array: copy in, call
		/// the peer, copy back.
		/// </summary>
		static void n_DrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawLines (points, startIndex, count, pen);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// Draws lines from a range of a float array. startIndex and count go to Java unchanged;
		/// with points of length 8, startIndex 2 and count 3, all 8 floats are still copied out and
		/// back.
		/// </summary>
		public unsafe void DrawLines (float[] points, int startIndex, int count, SciChart.Drawing.Common.IPen2D pen)
		{
			if (id_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawLines", "([FIILcom/scichart/drawing/common/IPen2D;)V");
			// Local reference to the Java copy of points. It is deleted only in the non-null
			// branch after the call.
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_, __args);
			// The copy-back into points comes before deleting the local reference, because the
			// copy reads the Java array through that reference.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawLinesStrip, with the same shape as drawLines.
		/// </summary>
		static Delegate cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_);
			return cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawLinesStrip, with the array copied in before the peer call and back
		/// out after it.
		/// </summary>
		static void n_DrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawLinesStrip (points, startIndex, count, pen);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// The strip counterpart of DrawLines, with identical parameters. drawLines, drawLinesStrip
		/// and drawRects share this exact JNI signature, so only the name string in the lookup
		/// keeps them apart, and a wrong name would still resolve.
		/// </summary>
		public unsafe void DrawLinesStrip (float[] points, int startIndex, int count, SciChart.Drawing.Common.IPen2D pen)
		{
			if (id_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawLinesStrip", "([FIILcom/scichart/drawing/common/IPen2D;)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_, __args);
			// The same write-back and release step as in DrawLines.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawRect.
		/// </summary>
		static Delegate cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawRect_FFFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawRect_FFFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawRect, taking four floats and a wrapped pen.
		/// </summary>
		static void n_DrawRect_FFFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawRect (x1, y1, x2, y2, pen);
		}
#pragma warning restore 0169

		IntPtr id_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// Outlines a rectangle given by two corner points with a pen. The corners are passed as
		/// given, so any ordering between them is left to the Java side.
		/// </summary>
		public unsafe void DrawRect (float x1, float y1, float x2, float y2, SciChart.Drawing.Common.IPen2D pen)
		{
			if (id_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawRect", "(FFFFLcom/scichart/drawing/common/IPen2D;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (x1);
			__args [1] = new JValue (y1);
			__args [2] = new JValue (x2);
			__args [3] = new JValue (y2);
			__args [4] = new JValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_, __args);
		}

		/// <summary>
		/// Callback delegate for drawRects.
		/// </summary>
		static Delegate cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		static Delegate GetDrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_);
			return cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Java-to-managed drawRects, with the array copied in and copied back.
		/// </summary>
		static void n_DrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawRects (points, startIndex, count, pen);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_;
		/// <summary>
		/// Outlines many rectangles from a range of a float array with one pen. The full array
		/// crosses both ways whatever the range is.
		/// </summary>
		public unsafe void DrawRects (float[] points, int startIndex, int count, SciChart.Drawing.Common.IPen2D pen)
		{
			if (id_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ == IntPtr.Zero)
				id_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNIEnv.GetMethodID (class_ref, "drawRects", "([FIILcom/scichart/drawing/common/IPen2D;)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_, __args);
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawSprite with a position only.
		/// </summary>
		static Delegate cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF;
#pragma warning disable 0169
		static Delegate GetDrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFHandler ()
		{
			if (cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF == null)
				cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_DrawSprite_Lcom_scichart_drawing_common_ITexture2D_FF);
			return cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF;
		}

		/// <summary>
		/// Java-to-managed drawSprite. The sprite handle is wrapped, and x and y are forwarded.
		/// </summary>
		static void n_DrawSprite_Lcom_scichart_drawing_common_ITexture2D_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_sprite, float x, float y)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D sprite = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_sprite, JniHandleOwnership.DoNotTransfer);
			__this.DrawSprite (sprite, x, y);
		}
#pragma warning restore 0169

		IntPtr id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF;
		/// <summary>
		/// Draws a texture at (x, y) with no opacity argument. The opacity overload below is a
		/// separate Java method, found by its FFF signature.
		/// </summary>
		public unsafe void DrawSprite (SciChart.Drawing.Common.ITexture2D sprite, float x, float y)
		{
			if (id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF == IntPtr.Zero)
				id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF = JNIEnv.GetMethodID (class_ref, "drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (sprite == null ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			JNIEnv.CallVoidMethod (Handle, id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF, __args);
		}

		/// <summary>
		/// Callback delegate for the opacity overload of drawSprite.
		/// </summary>
		static Delegate cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF;
#pragma warning disable 0169
		static Delegate GetDrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFFHandler ()
		{
			if (cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF == null)
				cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_DrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF);
			return cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF;
		}

		/// <summary>
		/// Java-to-managed drawSprite with opacity, which is a plain float passed straight to the
		/// peer.
		/// </summary>
		static void n_DrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_sprite, float x, float y, float opacity)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D sprite = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_sprite, JniHandleOwnership.DoNotTransfer);
			__this.DrawSprite (sprite, x, y, opacity);
		}
#pragma warning restore 0169

		IntPtr id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF;
		/// <summary>
		/// Draws a texture at (x, y) with an opacity value that is forwarded as given, with no
		/// clamping here.
		/// </summary>
		public unsafe void DrawSprite (SciChart.Drawing.Common.ITexture2D sprite, float x, float y, float opacity)
		{
			if (id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF == IntPtr.Zero)
				id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF = JNIEnv.GetMethodID (class_ref, "drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (sprite == null ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (opacity);
			JNIEnv.CallVoidMethod (Handle, id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF, __args);
		}

		/// <summary>
		/// Callback delegate for drawSprites. Here the texture handle comes before the array
		/// handle.
		/// </summary>
		static Delegate cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII;
#pragma warning disable 0169
		static Delegate GetDrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIHandler ()
		{
			if (cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII == null)
				cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_DrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII);
			return cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII;
		}

		/// <summary>
		/// Java-to-managed drawSprites. The sprite is wrapped first, then the points array is
		/// copied into managed memory.
		/// </summary>
		static void n_DrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_sprite, IntPtr native_points, int startIndex, int count)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D sprite = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_sprite, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.DrawSprites (sprite, points, startIndex, count);
			// Writes the peer's view of points back into the Java array.
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII;
		/// <summary>
		/// Draws one sprite at many positions taken from points. Unlike the shape calls, the object
		/// comes first, so slot 0 holds the sprite and slot 1 the array.
		/// </summary>
		public unsafe void DrawSprites (SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count)
		{
			if (id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII == IntPtr.Zero)
				id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII = JNIEnv.GetMethodID (class_ref, "drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V");
			// The array copy is made before the buffer is filled, because its handle goes into
			// slot 1.
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (sprite == null ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JValue (native_points);
			__args [2] = new JValue (startIndex);
			__args [3] = new JValue (count);
			JNIEnv.CallVoidMethod (Handle, id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII, __args);
			// Copies back and then releases, for non-null points only.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawSprites with an opacity value.
		/// </summary>
		static Delegate cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
#pragma warning disable 0169
		static Delegate GetDrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler ()
		{
			if (cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF == null)
				cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, float>) n_DrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF);
			return cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
		}

		/// <summary>
		/// Java-to-managed drawSprites with opacity. The array handling is the same as in the
		/// version without opacity.
		/// </summary>
		static void n_DrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF (IntPtr jnienv, IntPtr native__this, IntPtr native_sprite, IntPtr native_points, int startIndex, int count, float opacity)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D sprite = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_sprite, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.DrawSprites (sprite, points, startIndex, count, opacity);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
		/// <summary>
		/// Opacity variant of DrawSprites, with five slots and opacity last to match the trailing
		/// F.
		/// </summary>
		public unsafe void DrawSprites (SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count, float opacity)
		{
			if (id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF == IntPtr.Zero)
				id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF = JNIEnv.GetMethodID (class_ref, "drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (sprite == null ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JValue (native_points);
			__args [2] = new JValue (startIndex);
			__args [3] = new JValue (count);
			__args [4] = new JValue (opacity);
			JNIEnv.CallVoidMethod (Handle, id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF, __args);
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawText. The text arrives as a Java string handle.
		/// </summary>
		static Delegate cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_Handler ()
		{
			if (cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ == null)
				cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, int, IntPtr>) n_DrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_);
			return cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed drawText. The font is wrapped, and the Java string is converted into a
		/// managed string before the peer call.
		/// </summary>
		static void n_DrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, float x, float y, int textColor, IntPtr native_text)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IFont font = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IFont> (native_font, JniHandleOwnership.DoNotTransfer);
			// GetString copies the characters. Strings are immutable, so unlike the array
			// callbacks nothing is copied back.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (font, x, y, textColor, text);
		}
#pragma warning restore 0169

		IntPtr id_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_;
		/// <summary>
		/// Draws text with a font at (x, y) in the given int colour.
		/// </summary>
		public unsafe void DrawText (SciChart.Drawing.Common.IFont font, float x, float y, int textColor, string text)
		{
			if (id_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ == IntPtr.Zero)
				id_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "drawText", "(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V");
			// NewString creates a Java string copy of text and returns a local reference owned by
			// this method.
			IntPtr native_text = JNIEnv.NewString (text);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (textColor);
			__args [4] = new JValue (native_text);
			JNIEnv.CallVoidMethod (Handle, id_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_, __args);
			// Unlike the arrays, the string reference is deleted unconditionally after the call,
			// and nothing is copied back.
			JNIEnv.DeleteLocalRef (native_text);
		}

		/// <summary>
		/// Callback delegate for drawTexture with a rectangle.
		/// </summary>
		static Delegate cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF;
#pragma warning disable 0169
		static Delegate GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFHandler ()
		{
			if (cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF == null)
				cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float, float>) n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF);
			return cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF;
		}

		/// <summary>
		/// Java-to-managed drawTexture with four floats. Only the texture handle needs wrapping.
		/// </summary>
		static void n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, float x1, float y1, float x2, float y2)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D texture = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			__this.DrawTexture (texture, x1, y1, x2, y2);
		}
#pragma warning restore 0169

		IntPtr id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF;
		/// <summary>
		/// Draws a texture into the rectangle given by two corners. The four floats follow the
		/// texture handle in x1, y1, x2, y2 order.
		/// </summary>
		public unsafe void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2)
		{
			if (id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF == IntPtr.Zero)
				id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF = JNIEnv.GetMethodID (class_ref, "drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFF)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JValue (x1);
			__args [2] = new JValue (y1);
			__args [3] = new JValue (x2);
			__args [4] = new JValue (y2);
			JNIEnv.CallVoidMethod (Handle, id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF, __args);
		}

		/// <summary>
		/// Callback delegate for the rectangle drawTexture with an opacity value.
		/// </summary>
		static Delegate cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF;
#pragma warning disable 0169
		static Delegate GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFFHandler ()
		{
			if (cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF == null)
				cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float, float, float>) n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF);
			return cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF;
		}

		/// <summary>
		/// Java-to-managed drawTexture with a rectangle and opacity, all five floats forwarded
		/// unchanged.
		/// </summary>
		static void n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, float x1, float y1, float x2, float y2, float opacity)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D texture = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			__this.DrawTexture (texture, x1, y1, x2, y2, opacity);
		}
#pragma warning restore 0169

		IntPtr id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF;
		/// <summary>
		/// Opacity variant of the rectangle DrawTexture, with six slots and opacity last.
		/// </summary>
		public unsafe void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2, float opacity)
		{
			if (id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF == IntPtr.Zero)
				id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF = JNIEnv.GetMethodID (class_ref, "drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JValue (x1);
			__args [2] = new JValue (y1);
			__args [3] = new JValue (x2);
			__args [4] = new JValue (y2);
			__args [5] = new JValue (opacity);
			JNIEnv.CallVoidMethod (Handle, id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF, __args);
		}

		/// <summary>
		/// Callback delegate for the array form of drawTexture.
		/// </summary>
		static Delegate cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII;
#pragma warning disable 0169
		static Delegate GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIHandler ()
		{
			if (cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII == null)
				cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII);
			return cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII;
		}

		/// <summary>
		/// Java-to-managed array drawTexture. The texture is wrapped, and points is copied in
		/// before the peer call and back out after it.
		/// </summary>
		static void n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_points, int startIndex, int count)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D texture = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.DrawTexture (texture, points, startIndex, count);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII;
		/// <summary>
		/// Array form of DrawTexture. It has the same parameter layout as DrawSprites but calls a
		/// different Java method, chosen by the drawTexture name with the [FII signature.
		/// </summary>
		public unsafe void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count)
		{
			if (id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII == IntPtr.Zero)
				id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII = JNIEnv.GetMethodID (class_ref, "drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JValue (native_points);
			__args [2] = new JValue (startIndex);
			__args [3] = new JValue (count);
			JNIEnv.CallVoidMethod (Handle, id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII, __args);
			// Write-back and release of the point array, only for non-null points.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for the array form of drawTexture with opacity.
		/// </summary>
		static Delegate cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
#pragma warning disable 0169
		static Delegate GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler ()
		{
			if (cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF == null)
				cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, float>) n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF);
			return cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
		}

		/// <summary>
		/// Java-to-managed array drawTexture with opacity, following the same copy-in and copy-back
		/// sequence.
		/// </summary>
		static void n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_points, int startIndex, int count, float opacity)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D texture = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.ITexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.DrawTexture (texture, points, startIndex, count, opacity);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
		/// <summary>
		/// Array form of DrawTexture with opacity. Like the others, points is copied to Java in
		/// full and copied back afterwards.
		/// </summary>
		public unsafe void DrawTexture (SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count, float opacity)
		{
			if (id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF == IntPtr.Zero)
				id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF = JNIEnv.GetMethodID (class_ref, "drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JValue (native_points);
			__args [2] = new JValue (startIndex);
			__args [3] = new JValue (count);
			__args [4] = new JValue (opacity);
			JNIEnv.CallVoidMethod (Handle, id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF, __args);
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for drawTrianglesStrip, taking an array, two ints and a brush.
		/// </summary>
		static Delegate cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetDrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_);
			return cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed drawTrianglesStrip, with the array copied in and written back around the
		/// peer call.
		/// </summary>
		static void n_DrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_brush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.DrawTrianglesStrip (points, startIndex, count, brush);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Fills a triangle strip from a range of a float array with a brush. drawTrianglesStrip
		/// and fillRects share this exact signature, so the name string alone chooses the Java
		/// method.
		/// </summary>
		public unsafe void DrawTrianglesStrip (float[] points, int startIndex, int count, SciChart.Drawing.Common.IBrush2D brush)
		{
			if (id_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "drawTrianglesStrip", "([FIILcom/scichart/drawing/common/IBrush2D;)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_, __args);
			// Copy-back and release of the Java array, for non-null points only.
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for fillRect.
		/// </summary>
		static Delegate cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetFillRect_FFFFLcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ == null)
				cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_FillRect_FFFFLcom_scichart_drawing_common_IBrush2D_);
			return cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed fillRect, taking four floats and a wrapped brush.
		/// </summary>
		static void n_FillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_brush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.FillRect (x1, y1, x2, y2, brush);
		}
#pragma warning restore 0169

		IntPtr id_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Fills the rectangle between two corners with a brush. It pairs with DrawRect, which
		/// outlines the same kind of rectangle with a pen.
		/// </summary>
		public unsafe void FillRect (float x1, float y1, float x2, float y2, SciChart.Drawing.Common.IBrush2D brush)
		{
			if (id_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "fillRect", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (x1);
			__args [1] = new JValue (y1);
			__args [2] = new JValue (x2);
			__args [3] = new JValue (y2);
			__args [4] = new JValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_, __args);
		}

		/// <summary>
		/// Callback delegate for fillRects.
		/// </summary>
		static Delegate cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		static Delegate GetFillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ == null)
				cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_FillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_);
			return cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Java-to-managed fillRects, with the usual array copy-in and copy-back.
		/// </summary>
		static void n_FillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_brush)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.FillRects (points, startIndex, count, brush);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		IntPtr id_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_;
		/// <summary>
		/// Fills many rectangles from a range of a float array with one brush. The whole array is
		/// copied both ways regardless of startIndex and count.
		/// </summary>
		public unsafe void FillRects (float[] points, int startIndex, int count, SciChart.Drawing.Common.IBrush2D brush)
		{
			if (id_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ == IntPtr.Zero)
				id_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ = JNIEnv.GetMethodID (class_ref, "fillRects", "([FIILcom/scichart/drawing/common/IBrush2D;)V");
			IntPtr native_points = JNIEnv.NewArray (points);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_points);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (count);
			__args [3] = new JValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			JNIEnv.CallVoidMethod (Handle, id_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_, __args);
			if (points != null) {
				JNIEnv.CopyArray (native_points, points);
				JNIEnv.DeleteLocalRef (native_points);
			}
		}

		/// <summary>
		/// Callback delegate for restore, using the no-argument shape.
		/// </summary>
		static Delegate cb_restore;
#pragma warning disable 0169
		static Delegate GetRestoreHandler ()
		{
			if (cb_restore == null)
				cb_restore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Restore);
			return cb_restore;
		}

		/// <summary>
		/// Forwards a restore request arriving from Java to the managed peer.
		/// </summary>
		static void n_Restore (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Restore ();
		}
#pragma warning restore 0169

		IntPtr id_restore;
		/// <summary>
		/// Forwards restore with no arguments. Any state it returns to is held by the Java object,
		/// since this wrapper keeps none.
		/// </summary>
		public unsafe void Restore ()
		{
			if (id_restore == IntPtr.Zero)
				id_restore = JNIEnv.GetMethodID (class_ref, "restore", "()V");
			JNIEnv.CallVoidMethod (Handle, id_restore);
		}

		/// <summary>
		/// Callback delegate for rotate, with one float argument.
		/// </summary>
		static Delegate cb_rotate_F;
#pragma warning disable 0169
		static Delegate GetRotate_FHandler ()
		{
			if (cb_rotate_F == null)
				cb_rotate_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Rotate_F);
			return cb_rotate_F;
		}

		/// <summary>
		/// Java-to-managed rotate, passing degrees through unchanged.
		/// </summary>
		static void n_Rotate_F (IntPtr jnienv, IntPtr native__this, float degrees)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rotate (degrees);
		}
#pragma warning restore 0169

		IntPtr id_rotate_F;
		/// <summary>
		/// Forwards a rotation in degrees as a single float. The value is not normalised, so 450
		/// reaches Java as 450.
		/// </summary>
		public unsafe void Rotate (float degrees)
		{
			if (id_rotate_F == IntPtr.Zero)
				id_rotate_F = JNIEnv.GetMethodID (class_ref, "rotate", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (degrees);
			JNIEnv.CallVoidMethod (Handle, id_rotate_F, __args);
		}

		/// <summary>
		/// Callback delegate for save.
		/// </summary>
		static Delegate cb_save;
#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		/// <summary>
		/// Forwards a save request arriving from Java to the managed peer.
		/// </summary>
		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}
#pragma warning restore 0169

		IntPtr id_save;
		/// <summary>
		/// Forwards save with no arguments and no result.
		/// </summary>
		public unsafe void Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			JNIEnv.CallVoidMethod (Handle, id_save);
		}

		/// <summary>
		/// Callback delegate for scale, with two float arguments.
		/// </summary>
		static Delegate cb_scale_FF;
#pragma warning disable 0169
		static Delegate GetScale_FFHandler ()
		{
			if (cb_scale_FF == null)
				cb_scale_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_Scale_FF);
			return cb_scale_FF;
		}

		/// <summary>
		/// Java-to-managed scale, with x and y forwarded in order.
		/// </summary>
		static void n_Scale_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale (x, y);
		}
#pragma warning restore 0169

		IntPtr id_scale_FF;
		/// <summary>
		/// Forwards scale factors for x and y as given, including zero or negative values.
		/// </summary>
		public unsafe void Scale (float x, float y)
		{
			if (id_scale_FF == IntPtr.Zero)
				id_scale_FF = JNIEnv.GetMethodID (class_ref, "scale", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			JNIEnv.CallVoidMethod (Handle, id_scale_FF, __args);
		}

		/// <summary>
		/// Callback delegate for setClipRect, with four floats.
		/// </summary>
		static Delegate cb_setClipRect_FFFF;
#pragma warning disable 0169
		static Delegate GetSetClipRect_FFFFHandler ()
		{
			if (cb_setClipRect_FFFF == null)
				cb_setClipRect_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetClipRect_FFFF);
			return cb_setClipRect_FFFF;
		}

		/// <summary>
		/// Java-to-managed setClipRect, passing the four edges through in left, top, right, bottom
		/// order.
		/// </summary>
		static void n_SetClipRect_FFFF (IntPtr jnienv, IntPtr native__this, float left, float top, float right, float bottom)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClipRect (left, top, right, bottom);
		}
#pragma warning restore 0169

		IntPtr id_setClipRect_FFFF;
		/// <summary>
		/// Sets a clip rectangle given as left, top, right and bottom. FFFF carries no names, so
		/// the buffer must keep that same order.
		/// </summary>
		public unsafe void SetClipRect (float left, float top, float right, float bottom)
		{
			if (id_setClipRect_FFFF == IntPtr.Zero)
				id_setClipRect_FFFF = JNIEnv.GetMethodID (class_ref, "setClipRect", "(FFFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			JNIEnv.CallVoidMethod (Handle, id_setClipRect_FFFF, __args);
		}

		/// <summary>
		/// Callback delegate for the region form of setTexturePixels, taking a texture, four ints,
		/// an int array and a start index.
		/// </summary>
		static Delegate cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII;
#pragma warning disable 0169
		static Delegate GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayIIHandler ()
		{
			if (cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII == null)
				cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, int>) n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII);
			return cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII;
		}

		/// <summary>
		/// Java-to-managed setTexturePixels. The int array is copied into managed memory and
		/// written back after the peer call.
		/// </summary>
		static void n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, int x, int y, int width, int height, IntPtr native_pixels, int startIndex)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPixelTexture2D texture = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPixelTexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			// The same GetArray copying as the float callbacks, but with typeof(int) to build an
			// int[].
			int[] pixels = (int[]) JNIEnv.GetArray (native_pixels, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetTexturePixels (texture, x, y, width, height, pixels, startIndex);
			if (pixels != null)
				JNIEnv.CopyArray (pixels, native_pixels);
		}
#pragma warning restore 0169

		IntPtr id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII;
		/// <summary>
		/// Writes a block of pixels into a pixel texture, forwarding x, y, width, height and
		/// startIndex unchecked. The whole pixels array is copied, so a 1,000-element array with
		/// width 4 and height 2 still moves 1,000 ints each way.
		/// </summary>
		public unsafe void SetTexturePixels (SciChart.Drawing.Common.IPixelTexture2D texture, int x, int y, int width, int height, int[] pixels, int startIndex)
		{
			if (id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII == IntPtr.Zero)
				id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII = JNIEnv.GetMethodID (class_ref, "setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V");
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (native_pixels);
			__args [6] = new JValue (startIndex);
			JNIEnv.CallVoidMethod (Handle, id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII, __args);
			// Write-back and release of the pixel array, for non-null pixels only.
			if (pixels != null) {
				JNIEnv.CopyArray (native_pixels, pixels);
				JNIEnv.DeleteLocalRef (native_pixels);
			}
		}

		/// <summary>
		/// Callback delegate for the short form of setTexturePixels.
		/// </summary>
		static Delegate cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII;
#pragma warning disable 0169
		static Delegate GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayIIHandler ()
		{
			if (cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII == null)
				cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII);
			return cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII;
		}

		/// <summary>
		/// Java-to-managed short setTexturePixels, with the pixel array round trip as above.
		/// </summary>
		static void n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_pixels, int startIndex)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPixelTexture2D texture = global::Java.Lang.Object.GetObject <global::SciChart.Drawing.Common.IPixelTexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			int[] pixels = (int[]) JNIEnv.GetArray (native_pixels, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetTexturePixels (texture, pixels, startIndex);
			if (pixels != null)
				JNIEnv.CopyArray (pixels, native_pixels);
		}
#pragma warning restore 0169

		IntPtr id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII;
		/// <summary>
		/// Short form of SetTexturePixels that passes only the texture, the pixels and a start
		/// index. It uses its own method ID, distinct from the region form.
		/// </summary>
		public unsafe void SetTexturePixels (SciChart.Drawing.Common.IPixelTexture2D texture, int[] pixels, int startIndex)
		{
			if (id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII == IntPtr.Zero)
				id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII = JNIEnv.GetMethodID (class_ref, "setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V");
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JValue (native_pixels);
			__args [2] = new JValue (startIndex);
			JNIEnv.CallVoidMethod (Handle, id_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII, __args);
			// Copies the pixel array back and deletes its local reference.
			if (pixels != null) {
				JNIEnv.CopyArray (native_pixels, pixels);
				JNIEnv.DeleteLocalRef (native_pixels);
			}
		}

		/// <summary>
		/// Callback delegate for translate, with two float arguments.
		/// </summary>
		static Delegate cb_translate_FF;
#pragma warning disable 0169
		static Delegate GetTranslate_FFHandler ()
		{
			if (cb_translate_FF == null)
				cb_translate_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_Translate_FF);
			return cb_translate_FF;
		}

		/// <summary>
		/// Java-to-managed translate, with dx and dy forwarded in order.
		/// </summary>
		static void n_Translate_FF (IntPtr jnienv, IntPtr native__this, float dx, float dy)
		{
			global::SciChart.Drawing.Common.IRenderContext2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Translate (dx, dy);
		}
#pragma warning restore 0169

		IntPtr id_translate_FF;
		/// <summary>
		/// Forwards a translation of dx and dy as two floats, in that order.
		/// </summary>
		public unsafe void Translate (float dx, float dy)
		{
			if (id_translate_FF == IntPtr.Zero)
				id_translate_FF = JNIEnv.GetMethodID (class_ref, "translate", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dx);
			__args [1] = new JValue (dy);
			JNIEnv.CallVoidMethod (Handle, id_translate_FF, __args);
		}

		/// <summary>
		/// Callback delegate for dispose.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is fetched as IRenderContext2D and held as the framework IDisposable it
			// inherits, so the call goes through that interface's Dispose.
			global::SciChart.Core.Framework.IDisposable __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Calls the Java dispose method only. It neither deletes class_ref nor runs Dispose(bool),
		/// so the wrapper's own references are released by that other path.
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dispose);
		}

		/// <summary>
		/// Callback delegate for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is held as Java.Lang.IAutoCloseable, an interface that IRenderContext2D
			// extends, and Close is called through it.
			global::Java.Lang.IAutoCloseable __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Forwards the Java close method. Like Dispose, it leaves class_ref and the managed handle
		/// untouched.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}
	}
}
