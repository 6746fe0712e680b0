/*
 * Exposes a Java render-context object to .NET as a sealed peer that implements IRenderContext2D,
 * forwarding drawing, transform, clipping and lifecycle calls over JNI. Each method fills a
 * stack-allocated argument block in JNI signature order, turning managed wrappers into their Java
 * handles and null into a zero handle. It then invokes the Java method by its name-and-signature
 * key through the static peer-member table shared by all instances, and cleans up in a finally
 * block. Managed arrays and strings are copied into temporary Java objects for the call; arrays
 * are copied back afterwards, and the temporary local references are released. The wrapper keeps
 * no drawing state of its own, so what each call does, and any order the calls need, is decided by
 * the Java object behind the handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']"
	[global::Android.Runtime.Register ("com/scichart/drawing/common/RegionRenderContextWrapper", DoNotGenerateAcw=true)]
	public sealed class RegionRenderContextWrapper : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Drawing.Common.IRenderContext2D {
		/// <summary>
		/// One peer-member table shared by every instance. It holds the bound Java class and
		/// resolves the method keys used below, so every instance reaches the same Java class and
		/// method lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/RegionRenderContextWrapper", typeof (RegionRenderContextWrapper));

		/// <summary>
		/// JNI handle of the bound Java class, read from the shared table. It refers to the class
		/// itself, not to any instance, and is the same value for every object of this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer machinery this type's own member table, so lookups made through the
		/// base resolve against the bound Java class and not a parent binding's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the bound Java class as the threshold class for the base peer logic. Together
		/// with ThresholdType, it marks this type as the level at which the Java binding is
		/// defined.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type recorded in the shared table, paired with ThresholdClass so that both
		/// describe the same binding level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs on this path. The
		/// transfer value tells the base whether this peer takes over the given reference and must
		/// release it, or only borrows it.
		/// </summary>
		internal RegionRenderContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/constructor[@name='RegionRenderContextWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RegionRenderContextWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached by the time this body runs, the Java object
			// already exists. Creating another one would leave two Java objects for one peer, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java instance with the no-argument signature ()V. Passing
				// GetType() lets the table work from the actual runtime type, and null means there
				// are no constructor arguments.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the returned local reference to this peer with TransferLocalRef, so the
				// peer owns it from now on. This must happen before FinishCreateInstance, which
				// completes construction on this peer's handle.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object that is now bound to this peer. The
				// signature must be the same ()V that was given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='getViewportHeight' and count(parameter)=0]"
		public unsafe int ViewportHeight {
			[Register ("getViewportHeight", "()I", "GetGetViewportHeightHandler")]
			get {
				const string __id = "getViewportHeight.()I";
			try {
				// Calls the Java getter on this instance and returns its int unchanged. Nothing is
				// cached on the managed side, so every read crosses JNI and reflects the Java
				// object's current value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='getViewportWidth' and count(parameter)=0]"
		public unsafe int ViewportWidth {
			// Same pattern as ViewportHeight: a no-argument ()I Java getter whose int result is
			// returned as is on each read.
			[Register ("getViewportWidth", "()I", "GetGetViewportWidthHandler")]
			get {
				const string __id = "getViewportWidth.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='beginLine' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IPen2D'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("beginLine", "(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "")]
		public unsafe global::SciChart.Drawing.Common.IPathDrawingContext BeginLine (global::SciChart.Drawing.Common.IPen2D pen, float x, float y)
		{
			// The signature reads: an IPen2D object and two floats in, an IPathDrawingContext
			// object out. The key must match the Java declaration exactly, or the lookup fails at
			// run time, not at compile time.
			const string __id = "beginLine.(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;";

			// Three slots on the stack, one per JNI parameter and in signature order. stackalloc
			// is allowed here because the method is declared unsafe.
			var __args = stackalloc JniArgumentValue [3];
			// A null pen is sent as a zero handle, which Java receives as null. A non-null pen
			// must be a Java.Lang.Object subclass, or the cast throws InvalidCastException before
			// any Java call is made.
			__args [0] = new JniArgumentValue ((pen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			try {
				// Returns a JNI local reference to the path context that the Java side produced.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes ownership of that local reference through TransferLocalRef and
				// returns a managed wrapper typed as IPathDrawingContext, so the caller never
				// holds the raw reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathDrawingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the pen wrapper reachable until the Java call has returned. Without this,
				// the collector could finalize the wrapper during the call and release the handle
				// that was just passed.
				GC.KeepAlive (pen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='beginTextDrawing' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IFont'] and parameter[2][@type='int']]"
		[Register ("beginTextDrawing", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;", "")]
		public unsafe global::SciChart.Drawing.Common.ITextDrawingContext BeginTextDrawing (global::SciChart.Drawing.Common.IFont font, int textColor)
		{
			// The signature takes an IFont and an int color and returns an ITextDrawingContext.
			// The color travels as a plain 32-bit int, with no conversion on this side.
			const string __id = "beginTextDrawing.(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;";

			var __args = stackalloc JniArgumentValue [2];
			// The same null rule applies as for pens: a null font becomes a zero handle, and a
			// font that is not a Java.Lang.Object throws on the cast.
			__args [0] = new JniArgumentValue ((font == null) ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
			__args [1] = new JniArgumentValue (textColor);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// As in BeginLine, the returned local reference is handed to GetObject, which owns
				// it from then on and returns the text-context wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (font);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='beginTrianglesStrip' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IBrush2D'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("beginTrianglesStrip", "(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "")]
		public unsafe global::SciChart.Drawing.Common.IPathDrawingContext BeginTrianglesStrip (global::SciChart.Drawing.Common.IBrush2D brush, float x, float y)
		{
			// Same shape as BeginLine, but it takes an IBrush2D in place of a pen. It returns the
			// same IPathDrawingContext type.
			const string __id = "beginTrianglesStrip.(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPathDrawingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the brush wrapper alive until the Java side has finished using the handle
				// it was given.
				GC.KeepAlive (brush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Clear takes no arguments, so null stands in for the argument block. What gets
				// cleared is decided entirely by the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "")]
		public override unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			try {
				// Disposal is delegated to the Java dispose() method of the wrapped object,
				// through the same dispatch path the drawing calls use.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawCanvasTexture' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.ICanvasTexture2D'] and parameter[2][@type='com.scichart.core.common.Action1<com.scichart.drawing.common.IDrawable2D>']]"
		[Register ("drawCanvasTexture", "(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V", "")]
		public unsafe void DrawCanvasTexture (global::SciChart.Drawing.Common.ICanvasTexture2D texture, global::SciChart.Core.Common.IAction1 drawingCommand)
		{
			// drawingCommand is typed as IAction1 here and sent as a Java Action1. Java generics
			// are erased, so the IDrawable2D type argument is not checked when the object crosses
			// the boundary.
			const string __id = "drawCanvasTexture.(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			// Each object argument is converted separately, so either one may be null on its own,
			// and each becomes its own zero handle.
			__args [1] = new JniArgumentValue ((drawingCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawingCommand).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (texture);
				// Both wrappers stay reachable until the call returns, because Java may invoke the
				// command while drawCanvasTexture is still running.
				GC.KeepAlive (drawingCommand);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawEllipse' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			// The three DrawEllipse overloads differ only in their trailing parameter type, and
			// each has its own JNI signature. A call with a bare null literal for that parameter
			// is ambiguous between the brush and pen overloads and does not compile without a
			// cast.
			const string __id = "drawEllipse.(FFFFLcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (xCenter);
			__args [1] = new JniArgumentValue (yCenter);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			// The fill brush is the only object argument in this overload. The four floats before
			// it are passed in the order xCenter, yCenter, width, height.
			__args [4] = new JniArgumentValue ((fillBrush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (fillBrush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawEllipse' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen)
		{
			// Outline-only variant: the last parameter is an IPen2D, and the Java method is chosen
			// by the distinct signature ending in IPen2D.
			const string __id = "drawEllipse.(FFFFLcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (xCenter);
			__args [1] = new JniArgumentValue (yCenter);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue ((strokePen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (strokePen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawEllipse' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IPen2D'] and parameter[6][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			// The pen comes before the brush, in the same order in both the C# parameters and the
			// JNI signature. Either of them may be null on its own.
			const string __id = "drawEllipse.(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (xCenter);
			__args [1] = new JniArgumentValue (yCenter);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue ((strokePen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			__args [5] = new JniArgumentValue ((fillBrush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (strokePen);
				GC.KeepAlive (fillBrush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawEllipses' and count(parameter)=6 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			const string __id = "drawEllipses.([FIIFFLcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [6];
			// Creates a temporary Java float[] that holds a copy of every element of points, not
			// only the range that startIndex and count select. A 1,000-element array is copied in
			// full on each call.
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			// startIndex and count reach Java unchanged. Checking the range against the array
			// length is left to the Java side.
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue (width);
			__args [4] = new JniArgumentValue (height);
			__args [5] = new JniArgumentValue ((fillBrush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// This check mirrors NewArray: when points is null, no Java array was created, so
				// there is nothing to copy back or delete.
				if (points != null) {
					// Copies the Java array back into points, so any change the Java side made to
					// the elements becomes visible to the caller. With 10 floats passed in, all 10
					// are written back even if the selected range covered fewer.
					JNIEnv.CopyArray (native_points, points);
					// Releases the temporary local reference. JNI local references are limited in
					// number, and repeated draw calls in a loop would otherwise keep adding to
					// them.
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (fillBrush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawEllipses' and count(parameter)=6 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen)
		{
			// Pen-outlined variant of DrawEllipses. The array is marshalled and copied back
			// exactly as in the brush variant.
			const string __id = "drawEllipses.([FIIFFLcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [6];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue (width);
			__args [4] = new JniArgumentValue (height);
			__args [5] = new JniArgumentValue ((strokePen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (strokePen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawEllipses' and count(parameter)=7 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='com.scichart.drawing.common.IPen2D'] and parameter[7][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			// Seven slots: the array, startIndex, count, width, height, then the pen and the
			// brush, in that order.
			const string __id = "drawEllipses.([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [7];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue (width);
			__args [4] = new JniArgumentValue (height);
			__args [5] = new JniArgumentValue ((strokePen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			__args [6] = new JniArgumentValue ((fillBrush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (strokePen);
				// All three managed inputs are kept alive past the call, and the array is kept
				// alive past the copy-back too.
				GC.KeepAlive (fillBrush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawLine' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawLine", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawLine (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D pen)
		{
			// The four floats go to Java as x1, y1, x2, y2 with no transformation on this side.
			// Only the pen is an object argument.
			const string __id = "drawLine.(FFFFLcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x1);
			__args [1] = new JniArgumentValue (y1);
			__args [2] = new JniArgumentValue (x2);
			__args [3] = new JniArgumentValue (y2);
			__args [4] = new JniArgumentValue ((pen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawLines' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawLines", "([FIILcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawLines (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen)
		{
			// Same array marshalling as DrawEllipses, with a pen as the only object argument after
			// the two ints.
			const string __id = "drawLines.([FIILcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue ((pen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (pen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawLinesStrip' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawLinesStrip", "([FIILcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawLinesStrip (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen)
		{
			// The marshalling is identical to DrawLines; only the Java method name differs. Any
			// difference in how the points are joined comes from the Java implementation.
			const string __id = "drawLinesStrip.([FIILcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue ((pen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (pen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawRect' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawRect", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawRect (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D pen)
		{
			// Outline rectangle from two corner coordinate pairs given by name. The values are
			// forwarded as is, so an inverted corner order reaches Java unchanged.
			const string __id = "drawRect.(FFFFLcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x1);
			__args [1] = new JniArgumentValue (y1);
			__args [2] = new JniArgumentValue (x2);
			__args [3] = new JniArgumentValue (y2);
			__args [4] = new JniArgumentValue ((pen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawRects' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawRects", "([FIILcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawRects (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen)
		{
			// Batched rectangles from one float array. The whole array crosses JNI and is copied
			// back, while startIndex and count select the part Java uses.
			const string __id = "drawRects.([FIILcom/scichart/drawing/common/IPen2D;)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue ((pen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pen).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (pen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawSprite' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FF)V", "")]
		public unsafe void DrawSprite (global::SciChart.Drawing.Common.ITexture2D sprite, float x, float y)
		{
			// The sprite texture is the first argument, followed by the x and y floats. A null
			// sprite is sent as a zero handle.
			const string __id = "drawSprite.(Lcom/scichart/drawing/common/ITexture2D;FF)V";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((sprite == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (sprite);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawSprite' and count(parameter)=4 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FFF)V", "")]
		public unsafe void DrawSprite (global::SciChart.Drawing.Common.ITexture2D sprite, float x, float y, float opacity)
		{
			// opacity is passed as a raw float. No clamping to any range happens here.
			const string __id = "drawSprite.(Lcom/scichart/drawing/common/ITexture2D;FFF)V";

			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((sprite == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (opacity);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (sprite);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawSprites' and count(parameter)=4 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V", "")]
		public unsafe void DrawSprites (global::SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count)
		{
			// In this signature the texture handle comes before the array, so the Java array
			// created just below fills the second slot, not the first.
			const string __id = "drawSprites.(Lcom/scichart/drawing/common/ITexture2D;[FII)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue ((sprite == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JniArgumentValue (native_points);
			__args [2] = new JniArgumentValue (startIndex);
			__args [3] = new JniArgumentValue (count);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (sprite);
				GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawSprites' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "")]
		public unsafe void DrawSprites (global::SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count, float opacity)
		{
			// Same as DrawSprites above, with an extra trailing float opacity appended as the
			// fifth slot.
			const string __id = "drawSprites.(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V";

			var __args = stackalloc JniArgumentValue [5];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue ((sprite == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sprite).Handle);
			__args [1] = new JniArgumentValue (native_points);
			__args [2] = new JniArgumentValue (startIndex);
			__args [3] = new JniArgumentValue (count);
			__args [4] = new JniArgumentValue (opacity);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (sprite);
				GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawText' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.IFont'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("drawText", "(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V", "")]
		public unsafe void DrawText (global::SciChart.Drawing.Common.IFont font, float x, float y, int textColor, string text)
		{
			const string __id = "drawText.(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V";

			// Creates a Java string from text before the argument block is filled. It is a local
			// reference owned by this method until it is deleted in the finally block.
			IntPtr native_text = JNIEnv.NewString (text);
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((font == null) ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (textColor);
			__args [4] = new JniArgumentValue (native_text);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleted after the call whether or not the call threw, so repeated text draws do
				// not accumulate local references.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawTexture' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFF)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2)
		{
			// Draws the texture into the rectangle given by two corner pairs. The texture handle
			// comes first, then four floats in the order x1, y1, x2, y2.
			const string __id = "drawTexture.(Lcom/scichart/drawing/common/ITexture2D;FFFF)V";

			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JniArgumentValue (x1);
			__args [2] = new JniArgumentValue (y1);
			__args [3] = new JniArgumentValue (x2);
			__args [4] = new JniArgumentValue (y2);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (texture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawTexture' and count(parameter)=6 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2, float opacity)
		{
			// Rectangle variant with a trailing opacity float. The six slots follow the
			// (Lcom/.../ITexture2D;FFFFF) order.
			const string __id = "drawTexture.(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V";

			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JniArgumentValue (x1);
			__args [2] = new JniArgumentValue (y1);
			__args [3] = new JniArgumentValue (x2);
			__args [4] = new JniArgumentValue (y2);
			__args [5] = new JniArgumentValue (opacity);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (texture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawTexture' and count(parameter)=4 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count)
		{
			// Point-array variant of DrawTexture. It uses the same array-then-range layout as
			// DrawSprites, and the array is copied out before the call and back in after it.
			const string __id = "drawTexture.(Lcom/scichart/drawing/common/ITexture2D;[FII)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JniArgumentValue (native_points);
			__args [2] = new JniArgumentValue (startIndex);
			__args [3] = new JniArgumentValue (count);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawTexture' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count, float opacity)
		{
			// Adds a trailing opacity to the point-array variant. Cleanup still copies back and
			// releases the array only when points was non-null.
			const string __id = "drawTexture.(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V";

			var __args = stackalloc JniArgumentValue [5];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JniArgumentValue (native_points);
			__args [2] = new JniArgumentValue (startIndex);
			__args [3] = new JniArgumentValue (count);
			__args [4] = new JniArgumentValue (opacity);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='drawTrianglesStrip' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("drawTrianglesStrip", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void DrawTrianglesStrip (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IBrush2D brush)
		{
			// Fills a whole strip from one array in a single call, with the brush last. The array
			// handling is the same as for the other batched methods.
			const string __id = "drawTrianglesStrip.([FIILcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (brush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='fillRect' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("fillRect", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void FillRect (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IBrush2D brush)
		{
			// Filled counterpart of DrawRect: it takes the same four floats, but a brush replaces
			// the pen.
			const string __id = "fillRect.(FFFFLcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x1);
			__args [1] = new JniArgumentValue (y1);
			__args [2] = new JniArgumentValue (x2);
			__args [3] = new JniArgumentValue (y2);
			__args [4] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (brush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='fillRects' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.scichart.drawing.common.IBrush2D']]"
		[Register ("fillRects", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "")]
		public unsafe void FillRects (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IBrush2D brush)
		{
			// Batched filled rectangles. The float array is duplicated into Java and then copied
			// back, so its full length matters for cost, not only count.
			const string __id = "fillRects.([FIILcom/scichart/drawing/common/IBrush2D;)V";

			var __args = stackalloc JniArgumentValue [4];
			IntPtr native_points = JNIEnv.NewArray (points);
			__args [0] = new JniArgumentValue (native_points);
			__args [1] = new JniArgumentValue (startIndex);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
				GC.KeepAlive (brush);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='onBeginDrawing' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='boolean']]"
		[Register ("onBeginDrawing", "(Lcom/scichart/drawing/common/IRenderContext2D;Landroid/graphics/Rect;Z)V", "")]
		public unsafe void OnBeginDrawing (global::SciChart.Drawing.Common.IRenderContext2D realRenderContext, global::Android.Graphics.Rect bounds, bool clipToBounds)
		{
			// Passes another IRenderContext2D, an Android Rect and a flag. Only the Rect's handle
			// is sent, so Java works on the same Rect object, and any change it makes is visible
			// through the caller's wrapper.
			const string __id = "onBeginDrawing.(Lcom/scichart/drawing/common/IRenderContext2D;Landroid/graphics/Rect;Z)V";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((realRenderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) realRenderContext).Handle);
			__args [1] = new JniArgumentValue ((bounds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
			// The bool becomes a JNI boolean, the Z in the signature.
			__args [2] = new JniArgumentValue (clipToBounds);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (realRenderContext);
				GC.KeepAlive (bounds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='onBeginDrawing' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='boolean']]"
		[Register ("onBeginDrawing", "(Lcom/scichart/drawing/common/IRenderContext2D;Z)V", "")]
		public unsafe void OnBeginDrawing (global::SciChart.Drawing.Common.IRenderContext2D renderContext, bool shouldFlip)
		{
			// Two-argument overload: a render context and a flag, with no bounds Rect. Its
			// distinct signature lets Java resolve the matching method.
			const string __id = "onBeginDrawing.(Lcom/scichart/drawing/common/IRenderContext2D;Z)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue (shouldFlip);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (renderContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='onEndDrawing' and count(parameter)=0]"
		[Register ("onEndDrawing", "()V", "")]
		public unsafe void OnEndDrawing ()
		{
			const string __id = "onEndDrawing.()V";
			try {
				// Forwarded with no arguments. Pairing it with a preceding OnBeginDrawing is left
				// to the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='restore' and count(parameter)=0]"
		[Register ("restore", "()V", "")]
		public unsafe void Restore ()
		{
			const string __id = "restore.()V";
			try {
				// Save and Restore are forwarded separately, and this wrapper does not track their
				// pairing. Calling Restore without a matching Save is handled, or rejected, by the
				// Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='rotate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("rotate", "(F)V", "")]
		public unsafe void Rotate (float degrees)
		{
			const string __id = "rotate.(F)V";

			var __args = stackalloc JniArgumentValue [1];
			// The angle is passed as a float named degrees, with no conversion to other units on
			// this side.
			__args [0] = new JniArgumentValue (degrees);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()V", "")]
		public unsafe void Save ()
		{
			const string __id = "save.()V";
			try {
				// Takes no arguments, so null stands in for the argument block, as in Clear and
				// Restore.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='scale' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("scale", "(FF)V", "")]
		public unsafe void Scale (float x, float y)
		{
			const string __id = "scale.(FF)V";

			var __args = stackalloc JniArgumentValue [2];
			// x and y are sent as two separate floats, in signature order (FF).
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='setClipRect' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setClipRect", "(FFFF)V", "")]
		public unsafe void SetClipRect (float left, float top, float right, float bottom)
		{
			const string __id = "setClipRect.(FFFF)V";

			// The order left, top, right, bottom must match the (FFFF) parameters of the Java
			// method. Swapping two of them still compiles and runs, but clips a different
			// rectangle.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='setTexturePixels' and count(parameter)=7 and parameter[1][@type='com.scichart.drawing.common.IPixelTexture2D'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int[]'] and parameter[7][@type='int']]"
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V", "")]
		public unsafe void SetTexturePixels (global::SciChart.Drawing.Common.IPixelTexture2D texture, int x, int y, int width, int height, int[] pixels, int startIndex)
		{
			const string __id = "setTexturePixels.(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V";

			var __args = stackalloc JniArgumentValue [7];
			// Copies every element of pixels into a new Java int array. For a 256 by 256 region,
			// that is 65,536 ints copied in and again out per call.
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (width);
			__args [4] = new JniArgumentValue (height);
			__args [5] = new JniArgumentValue (native_pixels);
			__args [6] = new JniArgumentValue (startIndex);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (pixels != null) {
					// Writes the Java array back into pixels after the call, then releases the
					// temporary reference; both steps are skipped when pixels is null.
					JNIEnv.CopyArray (native_pixels, pixels);
					JNIEnv.DeleteLocalRef (native_pixels);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (pixels);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='setTexturePixels' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IPixelTexture2D'] and parameter[2][@type='int[]'] and parameter[3][@type='int']]"
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V", "")]
		public unsafe void SetTexturePixels (global::SciChart.Drawing.Common.IPixelTexture2D texture, int[] pixels, int startIndex)
		{
			// Short overload with no region arguments: only the texture, the pixel array and
			// startIndex are sent.
			const string __id = "setTexturePixels.(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V";

			var __args = stackalloc JniArgumentValue [3];
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
			__args [1] = new JniArgumentValue (native_pixels);
			__args [2] = new JniArgumentValue (startIndex);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (pixels != null) {
					JNIEnv.CopyArray (native_pixels, pixels);
					JNIEnv.DeleteLocalRef (native_pixels);
				}
				GC.KeepAlive (texture);
				GC.KeepAlive (pixels);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RegionRenderContextWrapper']/method[@name='translate' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("translate", "(FF)V", "")]
		public unsafe void Translate (float dx, float dy)
		{
			const string __id = "translate.(FF)V";

			var __args = stackalloc JniArgumentValue [2];
			// dx and dy are forwarded as floats in (FF) order, with no accumulation or state kept
			// on the managed side.
			__args [0] = new JniArgumentValue (dx);
			__args [1] = new JniArgumentValue (dy);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
