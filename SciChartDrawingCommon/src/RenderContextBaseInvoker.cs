/*
 * Wraps a Java rendering-context object whose concrete class is known only as the abstract
 * RenderContextBase, so that managed code can call it through the managed abstract base. Each
 * override packs its arguments into a stack-allocated JNI argument buffer and calls the Java
 * method by name and signature through the shared _members table. It then keeps managed peers
 * alive until the call returns. Methods that take float or int arrays copy the whole array into a
 * new Java array, copy it back into the managed array after the call, and then drop the local
 * reference. Viewport queries, drawing calls, transform calls and dispose all follow this path,
 * and the class adds no instance fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Drawing.Common {
	/// <summary>
	/// The Register attribute ties this type to the Java class name. DoNotGenerateAcw=true tells
	/// the Android build not to create a Java callable wrapper for it, so instances only wrap Java
	/// objects created elsewhere.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/drawing/common/RenderContextBase", DoNotGenerateAcw=true)]
	internal class RenderContextBaseInvoker : global::SciChart.Drawing.Common.RenderContextBase {

		/// <summary>
		/// One table per Java class caches the method IDs it looks up. Keys below take the form
		/// "name.signature", for example "getViewportHeight.()I" for a no-argument method returning
		/// int. Passing typeof(RenderContextBaseInvoker) links the Java class to this wrapper type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/drawing/common/RenderContextBase", typeof (RenderContextBaseInvoker));

		/// <summary>
		/// Takes a raw JNI reference and an ownership mode and hands both to the base constructor.
		/// The transfer value tells the base how to treat the incoming reference; for example,
		/// TransferLocalRef means the wrapper takes over a local reference. The body adds nothing.
		/// </summary>
		public RenderContextBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the static table, so every instance resolves methods against the same cached
		/// IDs.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ManagedPeerType here is this invoker type. The binding base class compares the runtime
		/// type against ThresholdType when choosing how to dispatch Java calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reads getViewportHeight() through an abstract-method call, which dispatches virtually to
		/// whatever concrete Java class the wrapped object has. With no arguments the buffer
		/// pointer is null.
		/// </summary>
		public override unsafe int ViewportHeight {
			[Register ("getViewportHeight", "()I", "GetGetViewportHeightHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getViewportHeight.()I", this, null); }
		}

		/// <summary>
		/// Same path as ViewportHeight, for getViewportWidth(). The value is fetched from Java on
		/// every read and is not cached here.
		/// </summary>
		public override unsafe int ViewportWidth {
			[Register ("getViewportWidth", "()I", "GetGetViewportWidthHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getViewportWidth.()I", this, null); }
		}

		/// <summary>
		/// Opens a line path at (x, y) with the given pen and returns a managed wrapper around the
		/// path context object that Java returns.
		/// </summary>
		[Register ("beginLine", "(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "GetBeginLine_Lcom_scichart_drawing_common_IPen2D_FFHandler")]
		public override unsafe global::SciChart.Drawing.Common.IPathDrawingContext BeginLine (global::SciChart.Drawing.Common.IPen2D pen, float x, float y)
		{
			// Three slots, one per parameter in the JNI signature: pen, x, y, in that order. The
			// slot order must match the signature string, or Java reads the wrong values.
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [3];
			// A null pen is sent as a null Java reference. A non-null pen must be a
			// Java.Lang.Object, or the explicit cast throws InvalidCastException before any Java
			// call is made.
			native_argp [0] = new JniArgumentValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			native_argp [1] = new JniArgumentValue (x);
			native_argp [2] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("beginLine.(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", this, native_argp);
			// TransferLocalRef hands the local reference that Java returned to the wrapper, so it
			// is not deleted here. GetObject supplies a managed peer of the requested interface
			// type.
			var __r = Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathDrawingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the managed pen reachable until after the Java call, so a collection cannot
			// release its Java reference while Java is still using it.
			GC.KeepAlive (pen);
			return __r;
		}

		/// <summary>
		/// Starts a text drawing session with a font and an int color, and wraps the returned text
		/// context the same way BeginLine does.
		/// </summary>
		[Register ("beginTextDrawing", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;", "GetBeginTextDrawing_Lcom_scichart_drawing_common_IFont_IHandler")]
		public override unsafe global::SciChart.Drawing.Common.ITextDrawingContext BeginTextDrawing (global::SciChart.Drawing.Common.IFont font, int textColor)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [2];
			native_argp [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
			native_argp [1] = new JniArgumentValue (textColor);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("beginTextDrawing.(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;", this, native_argp);
			var __r = Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The font is kept alive past the call for the same reason as the pen in BeginLine.
			GC.KeepAlive (font);
			return __r;
		}

		/// <summary>
		/// Like BeginLine, but starts a triangle strip filled by a brush at (x, y). The three slots
		/// hold brush, x and y.
		/// </summary>
		[Register ("beginTrianglesStrip", "(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "GetBeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FFHandler")]
		public override unsafe global::SciChart.Drawing.Common.IPathDrawingContext BeginTrianglesStrip (global::SciChart.Drawing.Common.IBrush2D brush, float x, float y)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [3];
			native_argp [0] = new JniArgumentValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			native_argp [1] = new JniArgumentValue (x);
			native_argp [2] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("beginTrianglesStrip.(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", this, native_argp);
			var __r = Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathDrawingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (brush);
			return __r;
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed and no stack buffer is needed.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		}

		/// <summary>
		/// Forwards a texture and an action object to Java. The action is passed as a Java object
		/// reference, so a managed IAction1 must also be a Java.Lang.Object for the cast below to
		/// succeed.
		/// </summary>
		[Register ("drawCanvasTexture", "(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V", "GetDrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_Handler")]
		public override unsafe void DrawCanvasTexture (global::SciChart.Drawing.Common.ICanvasTexture2D texture, global::SciChart.Core.Common.IAction1 drawingCommand)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [2];
			native_argp [0] = new JniArgumentValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			native_argp [1] = new JniArgumentValue (drawingCommand == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawingCommand).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawCanvasTexture.(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V", this, native_argp);
			// Both reference arguments stay reachable until Java returns, because Java holds their
			// references during the call.
			GC.KeepAlive (texture);
			GC.KeepAlive (drawingCommand);
		}

		/// <summary>
		/// The three DrawEllipse overloads share the four leading floats and differ only in their
		/// trailing reference parameters. The signature ending in IBrush2D;)V selects the fill-only
		/// Java overload, so the type named in the string must match the parameter.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
			native_argp [0] = new JniArgumentValue (xCenter);
			native_argp [1] = new JniArgumentValue (yCenter);
			native_argp [2] = new JniArgumentValue (width);
			native_argp [3] = new JniArgumentValue (height);
			native_argp [4] = new JniArgumentValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawEllipse.(FFFFLcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			GC.KeepAlive (fillBrush);
		}

		/// <summary>
		/// Stroke-only variant with an identical buffer layout; slot 4 holds the pen instead of a
		/// brush.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
			native_argp [0] = new JniArgumentValue (xCenter);
			native_argp [1] = new JniArgumentValue (yCenter);
			native_argp [2] = new JniArgumentValue (width);
			native_argp [3] = new JniArgumentValue (height);
			native_argp [4] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawEllipse.(FFFFLcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			GC.KeepAlive (strokePen);
		}

		/// <summary>
		/// Six slots: center x and y, width, height, then the pen in slot 4 and the brush in slot
		/// 5. Either may be null and is then sent as a null reference.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [6];
			native_argp [0] = new JniArgumentValue (xCenter);
			native_argp [1] = new JniArgumentValue (yCenter);
			native_argp [2] = new JniArgumentValue (width);
			native_argp [3] = new JniArgumentValue (height);
			native_argp [4] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			native_argp [5] = new JniArgumentValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawEllipse.(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			GC.KeepAlive (strokePen);
			GC.KeepAlive (fillBrush);
		}

		/// <summary>
		/// Draws many ellipses of one width and height, taking positions from a flat float array.
		/// startIndex and count pass through unchanged for Java to interpret.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			// Copies the entire managed array into a new Java float array regardless of startIndex
			// and count. A 10000-element array therefore costs a full copy even when count is 1.
			// native_points is a local reference that must be deleted.
			IntPtr native_points = JNIEnv.NewArray (points);
			// The try ensures the copy-back and the reference deletion run even when the Java call
			// throws.
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [6];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (width);
				native_argp [4] = new JniArgumentValue (height);
				native_argp [5] = new JniArgumentValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawEllipses.([FIIFFLcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			} finally {
				// Only a non-null array has a Java copy to sync and delete. When points is null,
				// nothing is copied back.
				if (points != null) {
					// Writes the Java array contents back into points, so any change Java made to
					// the values is visible to the caller after the call returns.
					JNIEnv.CopyArray (native_points, points);
					// Frees the local reference now rather than letting it accumulate, since JNI
					// limits how many local references may be live at once.
					JNIEnv.DeleteLocalRef (native_points);
				}
				// Keeps the array and the brush reachable until the cleanup above has finished.
				GC.KeepAlive (points);
				GC.KeepAlive (fillBrush);
			}
		}

		/// <summary>
		/// Stroke-only variant of DrawEllipses. The buffer layout is the same, with the pen in slot
		/// 5.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [6];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (width);
				native_argp [4] = new JniArgumentValue (height);
				native_argp [5] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawEllipses.([FIIFFLcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (strokePen);
			}
		}

		/// <summary>
		/// Seven slots: array, startIndex, count, width, height, pen, brush. The finally block
		/// keeps all three references alive.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [7];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (width);
				native_argp [4] = new JniArgumentValue (height);
				native_argp [5] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
				native_argp [6] = new JniArgumentValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawEllipses.([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (strokePen);
				GC.KeepAlive (fillBrush);
			}
		}

		/// <summary>
		/// Draws one segment from (x1, y1) to (x2, y2) with the pen. Only the pen needs KeepAlive,
		/// because the other arguments are primitives.
		/// </summary>
		[Register ("drawLine", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawLine_FFFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawLine (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D pen)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
			native_argp [0] = new JniArgumentValue (x1);
			native_argp [1] = new JniArgumentValue (y1);
			native_argp [2] = new JniArgumentValue (x2);
			native_argp [3] = new JniArgumentValue (y2);
			native_argp [4] = new JniArgumentValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawLine.(FFFFLcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			GC.KeepAlive (pen);
		}

		/// <summary>
		/// DrawLines and DrawLinesStrip pass identical arguments, so only the method name in the
		/// key string decides which Java method runs.
		/// </summary>
		[Register ("drawLines", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawLines (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawLines.([FIILcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					// Same copy-back as DrawEllipses: after the call, the managed points array
					// holds whatever the Java array contains.
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (pen);
			}
		}

		/// <summary>
		/// Same marshaling as DrawLines, but calls drawLinesStrip instead.
		/// </summary>
		[Register ("drawLinesStrip", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawLinesStrip (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawLinesStrip.([FIILcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (pen);
			}
		}

		/// <summary>
		/// Passes the coordinates in x1, y1, x2, y2 order with the pen. FillRect below takes the
		/// same coordinates with a brush.
		/// </summary>
		[Register ("drawRect", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawRect_FFFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawRect (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D pen)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
			native_argp [0] = new JniArgumentValue (x1);
			native_argp [1] = new JniArgumentValue (y1);
			native_argp [2] = new JniArgumentValue (x2);
			native_argp [3] = new JniArgumentValue (y2);
			native_argp [4] = new JniArgumentValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawRect.(FFFFLcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			GC.KeepAlive (pen);
		}

		/// <summary>
		/// Reads several rectangles from points, passing startIndex and count through. The whole
		/// array is still copied in both directions.
		/// </summary>
		[Register ("drawRects", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_Handler")]
		public override unsafe void DrawRects (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (pen == null ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawRects.([FIILcom/scichart/drawing/common/IPen2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (pen);
			}
		}

		/// <summary>
		/// Draws one texture at (x, y) with an opacity. The texture comes first in the buffer,
		/// ahead of the floats.
		/// </summary>
		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FFF)V", "GetDrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFFHandler")]
		public override unsafe void DrawSprite (global::SciChart.Drawing.Common.ITexture2D sprite, float x, float y, float opacity)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
			native_argp [0] = new JniArgumentValue (sprite == null ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			native_argp [1] = new JniArgumentValue (x);
			native_argp [2] = new JniArgumentValue (y);
			native_argp [3] = new JniArgumentValue (opacity);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawSprite.(Lcom/scichart/drawing/common/ITexture2D;FFF)V", this, native_argp);
			GC.KeepAlive (sprite);
		}

		/// <summary>
		/// Here the texture is slot 0 and the array slot 1. The finally block still cleans up only
		/// native_points, because the texture reference belongs to its own peer.
		/// </summary>
		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "GetDrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler")]
		public override unsafe void DrawSprites (global::SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count, float opacity)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
				native_argp [0] = new JniArgumentValue (sprite == null ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
				native_argp [1] = new JniArgumentValue (native_points);
				native_argp [2] = new JniArgumentValue (startIndex);
				native_argp [3] = new JniArgumentValue (count);
				native_argp [4] = new JniArgumentValue (opacity);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawSprites.(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				// Both the texture and the array stay alive until the copy-back is complete.
				GC.KeepAlive (sprite);
				GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Draws a string with a font and int color at (x, y). A string argument needs its own Java
		/// object, unlike the primitive arguments.
		/// </summary>
		[Register ("drawText", "(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V", "GetDrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_Handler")]
		public override unsafe void DrawText (global::SciChart.Drawing.Common.IFont font, float x, float y, int textColor, string text)
		{
			// Creates a Java string from text as a local reference. Strings go one way only, so
			// nothing is copied back.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
				native_argp [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				native_argp [1] = new JniArgumentValue (x);
				native_argp [2] = new JniArgumentValue (y);
				native_argp [3] = new JniArgumentValue (textColor);
				native_argp [4] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawText.(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V", this, native_argp);
			} finally {
				// Frees the Java string on every path. text itself needs no KeepAlive because a
				// managed string has no Java peer.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Six slots: texture first, then x1, y1, x2, y2 in that order, then opacity.
		/// </summary>
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V", "GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFFHandler")]
		public override unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2, float opacity)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [6];
			native_argp [0] = new JniArgumentValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			native_argp [1] = new JniArgumentValue (x1);
			native_argp [2] = new JniArgumentValue (y1);
			native_argp [3] = new JniArgumentValue (x2);
			native_argp [4] = new JniArgumentValue (y2);
			native_argp [5] = new JniArgumentValue (opacity);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drawTexture.(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V", this, native_argp);
			GC.KeepAlive (texture);
		}

		/// <summary>
		/// Overload that takes positions from a float array instead of four coordinates. The [FIIF
		/// part of the signature selects it, and the array is copied in both directions.
		/// </summary>
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler")]
		public override unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count, float opacity)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
				native_argp [0] = new JniArgumentValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				native_argp [1] = new JniArgumentValue (native_points);
				native_argp [2] = new JniArgumentValue (startIndex);
				native_argp [3] = new JniArgumentValue (count);
				native_argp [4] = new JniArgumentValue (opacity);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawTexture.(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Fills a strip from points with a brush. Array handling is the same as in DrawLines, with
		/// the brush in slot 3.
		/// </summary>
		[Register ("drawTrianglesStrip", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "GetDrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void DrawTrianglesStrip (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IBrush2D brush)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("drawTrianglesStrip.([FIILcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (brush);
			}
		}

		/// <summary>
		/// Brush counterpart of DrawRect, with the same coordinate order.
		/// </summary>
		[Register ("fillRect", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "GetFillRect_FFFFLcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void FillRect (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IBrush2D brush)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [5];
			native_argp [0] = new JniArgumentValue (x1);
			native_argp [1] = new JniArgumentValue (y1);
			native_argp [2] = new JniArgumentValue (x2);
			native_argp [3] = new JniArgumentValue (y2);
			native_argp [4] = new JniArgumentValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("fillRect.(FFFFLcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			GC.KeepAlive (brush);
		}

		/// <summary>
		/// Brush counterpart of DrawRects, including the full two-way copy of points.
		/// </summary>
		[Register ("fillRects", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "GetFillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler")]
		public override unsafe void FillRects (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IBrush2D brush)
		{
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
				native_argp [0] = new JniArgumentValue (native_points);
				native_argp [1] = new JniArgumentValue (startIndex);
				native_argp [2] = new JniArgumentValue (count);
				native_argp [3] = new JniArgumentValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("fillRects.([FIILcom/scichart/drawing/common/IBrush2D;)V", this, native_argp);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (brush);
			}
		}

		/// <summary>
		/// Neither Restore nor Save keeps state on the managed side. Any save/restore bookkeeping
		/// belongs to the Java object.
		/// </summary>
		[Register ("restore", "()V", "GetRestoreHandler")]
		public override unsafe void Restore ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("restore.()V", this, null);
		}

		/// <summary>
		/// degrees is passed as a float primitive. With no references, there is no cleanup and no
		/// KeepAlive.
		/// </summary>
		[Register ("rotate", "(F)V", "GetRotate_FHandler")]
		public override unsafe void Rotate (float degrees)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [1];
			native_argp [0] = new JniArgumentValue (degrees);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("rotate.(F)V", this, native_argp);
		}

		[Register ("save", "()V", "GetSaveHandler")]
		public override unsafe void Save ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("save.()V", this, null);
		}

		/// <summary>
		/// Passes x and then y, matching the (FF)V signature order.
		/// </summary>
		[Register ("scale", "(FF)V", "GetScale_FFHandler")]
		public override unsafe void Scale (float x, float y)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [2];
			native_argp [0] = new JniArgumentValue (x);
			native_argp [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("scale.(FF)V", this, native_argp);
		}

		/// <summary>
		/// Four floats in left, top, right, bottom order, matching the (FFFF)V signature.
		/// </summary>
		[Register ("setClipRect", "(FFFF)V", "GetSetClipRect_FFFFHandler")]
		public override unsafe void SetClipRect (float left, float top, float right, float bottom)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [4];
			native_argp [0] = new JniArgumentValue (left);
			native_argp [1] = new JniArgumentValue (top);
			native_argp [2] = new JniArgumentValue (right);
			native_argp [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setClipRect.(FFFF)V", this, native_argp);
		}

		/// <summary>
		/// Sends pixels for a region of texture given by x, y, width and height, read from pixels
		/// starting at startIndex. The int array is marshaled like the float arrays above.
		/// </summary>
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V", "GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayIIHandler")]
		public override unsafe void SetTexturePixels (global::SciChart.Drawing.Common.IPixelTexture2D texture, int x, int y, int width, int height, int[] pixels, int startIndex)
		{
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [7];
				native_argp [0] = new JniArgumentValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				native_argp [1] = new JniArgumentValue (x);
				native_argp [2] = new JniArgumentValue (y);
				native_argp [3] = new JniArgumentValue (width);
				native_argp [4] = new JniArgumentValue (height);
				native_argp [5] = new JniArgumentValue (native_pixels);
				native_argp [6] = new JniArgumentValue (startIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setTexturePixels.(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V", this, native_argp);
			} finally {
				if (pixels != null) {
					// As with the float arrays, pixels is synced back from the Java copy after the
					// call.
					JNIEnv.CopyArray (native_pixels, pixels);
					JNIEnv.DeleteLocalRef (native_pixels);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (pixels);
			}
		}

		/// <summary>
		/// Shorter overload without region arguments; the ([II) part of the signature selects it.
		/// </summary>
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V", "GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayIIHandler")]
		public override unsafe void SetTexturePixels (global::SciChart.Drawing.Common.IPixelTexture2D texture, int[] pixels, int startIndex)
		{
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			try {
				JniArgumentValue* native_argp = stackalloc JniArgumentValue [3];
				native_argp [0] = new JniArgumentValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				native_argp [1] = new JniArgumentValue (native_pixels);
				native_argp [2] = new JniArgumentValue (startIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setTexturePixels.(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V", this, native_argp);
			} finally {
				if (pixels != null) {
					JNIEnv.CopyArray (native_pixels, pixels);
					JNIEnv.DeleteLocalRef (native_pixels);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (pixels);
			}
		}

		/// <summary>
		/// dx and dy pass straight through as floats in that order.
		/// </summary>
		[Register ("translate", "(FF)V", "GetTranslate_FFHandler")]
		public override unsafe void Translate (float dx, float dy)
		{
			JniArgumentValue* native_argp = stackalloc JniArgumentValue [2];
			native_argp [0] = new JniArgumentValue (dx);
			native_argp [1] = new JniArgumentValue (dy);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("translate.(FF)V", this, native_argp);
		}

		/// <summary>
		/// Calls the Java dispose() through the abstract-method path and does nothing else. This
		/// method does not release the wrapper's own JNI reference.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public override unsafe void Dispose ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("dispose.()V", this, null);
		}
	}
}
