/*
 * Connects a Java drawing-context base class to C#. Managed subclasses supply its drawing,
 * transform, clip and texture operations, and Java code calls them through native callbacks. Each
 * abstract member carries a Register attribute that names a JNI signature and a static handler
 * getter. When Java invokes the native method, the runtime gets a cached delegate from that
 * getter; the delegate finds the managed object behind the Java this pointer, converts the
 * arguments and calls the C# override. The four non-abstract sprite and texture methods go the
 * other way: each resolves a Java method ID once and calls the Java base implementation
 * non-virtually, while its overload with an extra opacity float is abstract and left to
 * subclasses. All delegate and method-ID caches are static, so every instance shares them.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Drawing.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']"
	[global::Android.Runtime.Register ("com/scichart/drawing/common/RenderContextBase", DoNotGenerateAcw=true)]
	public abstract class RenderContextBase : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Drawing.Common.IRenderContext2D {
		/// <summary>
		/// Peer-member table that ties the Java class path to this managed type. class_ref,
		/// ThresholdClass, ThresholdType and JniPeerMembers all read from it, so the class path
		/// string here must name the same Java class as the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/RenderContextBase", typeof (RenderContextBase));

		/// <summary>
		/// Raw JNI handle of the Java RenderContextBase class. The non-abstract wrappers pass it to
		/// GetMethodID, so their method IDs are resolved against this class and not against
		/// whatever runtime subclass the instance belongs to.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static member table to the Java.Interop layer; every instance returns
		/// the same object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Java class that marks the boundary for non-virtual calls. The non-abstract wrappers pass
		/// it to CallNonvirtualVoidMethod, so the RenderContextBase body in Java runs instead of an
		/// override in a Java subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. Because the member table was built with
		/// typeof(RenderContextBase), this names RenderContextBase even when the instance is a
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object rather than creating one. The transfer argument
		/// decides whether the new wrapper takes over the incoming JNI reference or leaves it with
		/// the caller.
		/// </summary>
		protected RenderContextBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/constructor[@name='RenderContextBase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RenderContextBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java code
			// constructed it and the runtime is now building the managed peer. Creating a second
			// Java instance here would split one logical object into two.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java instance for the actual runtime type returned by GetType(), so a
			// managed subclass gets a matching Java counterpart. TransferLocalRef lets the wrapper
			// take over the local reference that the creation call returns.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);

			// Runs the Java no-argument constructor on the object that was just allocated. It
			// reads Handle, so it has to come after SetHandle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		/// <summary>
		/// Cached delegate for Java calls to beginLine. It stays null until the handler getter
		/// first runs and is then reused for every later call on any instance.
		/// </summary>
		static Delegate cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='beginLine' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IPen2D'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("beginLine", "(Lcom/scichart/drawing/common/IPen2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "GetBeginLine_Lcom_scichart_drawing_common_IPen2D_FFHandler")]
		public abstract global::SciChart.Drawing.Common.IPathDrawingContext BeginLine (global::SciChart.Drawing.Common.IPen2D pen, float x, float y);

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the third Register argument on BeginLine. The runtime looks it up by
		/// that exact string when it binds the Java native method, so renaming it without changing
		/// the attribute would leave beginLine unbound.
		/// </summary>
		static Delegate GetBeginLine_Lcom_scichart_drawing_common_IPen2D_FFHandler ()
		{
			// Lazy fill: the first call wraps n_BeginLine in a delegate through JNINativeWrapper
			// and stores it, and later calls return the stored delegate. The Func type parameters
			// list JNIEnv, this, pen handle, two floats and the returned handle, and they must
			// match n_BeginLine for the cast to compile.
			if (cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF == null)
				cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_BeginLine_Lcom_scichart_drawing_common_IPen2D_FF);
			return cb_beginLine_Lcom_scichart_drawing_common_IPen2D_FF;
		}

		/// <summary>
		/// Native entry point for beginLine. It finds the managed object for native__this, wraps
		/// the pen handle, dispatches to the subclass override of BeginLine, and returns the
		/// resulting path context to Java.
		/// </summary>
		static IntPtr n_BeginLine_Lcom_scichart_drawing_common_IPen2D_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_pen, float x, float y)
		{
			// DoNotTransfer is used because the references in a native call belong to the calling
			// Java frame, and the wrapper must not take ownership of them. The same choice repeats
			// in every callback below.
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the returned managed object into a JNI local reference,
			// which is the form Java expects as a method result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BeginLine (pen, x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to beginTextDrawing; the getter below fills it on first
		/// use.
		/// </summary>
		static Delegate cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='beginTextDrawing' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IFont'] and parameter[2][@type='int']]"
		[Register ("beginTextDrawing", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;", "GetBeginTextDrawing_Lcom_scichart_drawing_common_IFont_IHandler")]
		public abstract global::SciChart.Drawing.Common.ITextDrawingContext BeginTextDrawing (global::SciChart.Drawing.Common.IFont font, int textColor);

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the beginLine getter. The delegate type lists JNIEnv, this, font
		/// handle, color int and the returned handle.
		/// </summary>
		static Delegate GetBeginTextDrawing_Lcom_scichart_drawing_common_IFont_IHandler ()
		{
			if (cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I == null)
				cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BeginTextDrawing_Lcom_scichart_drawing_common_IFont_I);
			return cb_beginTextDrawing_Lcom_scichart_drawing_common_IFont_I;
		}

		/// <summary>
		/// Wraps the font handle, passes textColor through as the raw Java int without conversion,
		/// and returns the text context from the override as a local reference.
		/// </summary>
		static IntPtr n_BeginTextDrawing_Lcom_scichart_drawing_common_IFont_I (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int textColor)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IFont font = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IFont> (native_font, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BeginTextDrawing (font, textColor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to beginTrianglesStrip.
		/// </summary>
		static Delegate cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='beginTrianglesStrip' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IBrush2D'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("beginTrianglesStrip", "(Lcom/scichart/drawing/common/IBrush2D;FF)Lcom/scichart/drawing/common/IPathDrawingContext;", "GetBeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FFHandler")]
		public abstract global::SciChart.Drawing.Common.IPathDrawingContext BeginTrianglesStrip (global::SciChart.Drawing.Common.IBrush2D brush, float x, float y);

#pragma warning disable 0169
		/// <summary>
		/// Builds the beginTrianglesStrip callback delegate on first request and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetBeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FFHandler ()
		{
			if (cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF == null)
				cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_BeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF);
			return cb_beginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF;
		}

		/// <summary>
		/// Same shape as n_BeginLine, but the object argument is a brush rather than a pen. The
		/// starting x and y floats pass through unchanged, and the result is again a path context
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_BeginTrianglesStrip_Lcom_scichart_drawing_common_IBrush2D_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_brush, float x, float y)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BeginTrianglesStrip (brush, x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to clear.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Getter that the Register attribute on Clear names; it creates the Action delegate once.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Callback with no arguments beyond the Java this. It only resolves the managed peer and
		/// calls the Clear override.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Clear has no parameters and returns nothing, hence the "()V" signature. GetClearHandler
		/// is the connector the runtime uses to bind it.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		/// <summary>
		/// Cached delegate for Java calls to drawCanvasTexture.
		/// </summary>
		static Delegate cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawCanvasTexture callback. The Action type carries two object
		/// handles after JNIEnv and this.
		/// </summary>
		static Delegate GetDrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_Handler ()
		{
			if (cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ == null)
				cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_);
			return cb_drawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_;
		}

		/// <summary>
		/// Wraps both the canvas texture and the drawing command without taking ownership, then
		/// hands them to the override. The command arrives typed as IAction1, so the override can
		/// invoke it.
		/// </summary>
		static void n_DrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_drawingCommand)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ICanvasTexture2D texture = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ICanvasTexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction1 drawingCommand = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (native_drawingCommand, JniHandleOwnership.DoNotTransfer);
			__this.DrawCanvasTexture (texture, drawingCommand);
		}
#pragma warning restore 0169

		[Register ("drawCanvasTexture", "(Lcom/scichart/drawing/common/ICanvasTexture2D;Lcom/scichart/core/common/Action1;)V", "GetDrawCanvasTexture_Lcom_scichart_drawing_common_ICanvasTexture2D_Lcom_scichart_core_common_Action1_Handler")]
		public abstract void DrawCanvasTexture (global::SciChart.Drawing.Common.ICanvasTexture2D texture, global::SciChart.Core.Common.IAction1 drawingCommand);

		/// <summary>
		/// Cached delegate for the brush-only drawEllipse overload. Each of the three overloads has
		/// its own field because each has its own JNI signature.
		/// </summary>
		static Delegate cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the brush-only ellipse callback.
		/// </summary>
		static Delegate GetDrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Passes the centre, width and height floats straight through and wraps the fill brush
		/// before calling the brush-only DrawEllipse override.
		/// </summary>
		static void n_DrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, float xCenter, float yCenter, float width, float height, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipse (xCenter, yCenter, width, height, fillBrush);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload is told apart from the pen-only one solely by the last type in the JNI
		/// signature, IBrush2D here. The runtime binds each overload to its own handler through
		/// that signature.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipse_FFFFLcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Cached delegate for the pen-only drawEllipse overload.
		/// </summary>
		static Delegate cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the pen-only ellipse callback.
		/// </summary>
		static Delegate GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Same as the brush variant, except that the last handle becomes an IPen2D, so C# overload
		/// resolution picks the pen-only DrawEllipse.
		/// </summary>
		static void n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, float xCenter, float yCenter, float width, float height, IntPtr native_strokePen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipse (xCenter, yCenter, width, height, strokePen);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pen-only overload; its JNI signature ends in IPen2D, matching the callback above.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen);

		/// <summary>
		/// Cached delegate for the drawEllipse overload that takes both a stroke pen and a fill
		/// brush.
		/// </summary>
		static Delegate cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the pen-and-brush ellipse callback. Its Action type has two trailing
		/// handle parameters.
		/// </summary>
		static Delegate GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr, IntPtr>) n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Wraps both the stroke pen and the fill brush, then calls the six-argument DrawEllipse
		/// override. The argument order matches the JNI signature, with the pen before the brush.
		/// </summary>
		static void n_DrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, float xCenter, float yCenter, float width, float height, IntPtr native_strokePen, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipse (xCenter, yCenter, width, height, strokePen, fillBrush);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers the pen-plus-brush ellipse overload under its own JNI signature.
		/// </summary>
		[Register ("drawEllipse", "(FFFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipse_FFFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void DrawEllipse (float xCenter, float yCenter, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Cached delegate for the brush-only drawEllipses overload, which takes a float array.
		/// </summary>
		static Delegate cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter. The delegate type carries the array as an IntPtr handle, followed by the
		/// two ints, the two floats and the brush handle.
		/// </summary>
		static Delegate GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float, float, IntPtr>) n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Array callback: the Java float array is copied into a managed array, the override runs
		/// on that copy, and the copy is written back afterwards. startIndex and count are
		/// forwarded untouched, and no bounds check is made in this layer.
		/// </summary>
		static void n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, float width, float height, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray produces a managed float[] holding the Java array's contents. The override
			// works on this managed copy, not on the Java array itself.
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipses (points, startIndex, count, width, height, fillBrush);
			// Copies the managed array back into the Java array so that writes by the override
			// reach the caller. For example, if the override sets points[0] to 5f, Java sees 5f
			// after the call. The step is skipped when the managed array came out null.
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Brush-only DrawEllipses. Each ellipse shares the given width and height, and positions
		/// come from points starting at startIndex.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Cached delegate for the pen-only drawEllipses overload.
		/// </summary>
		static Delegate cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the pen-only drawEllipses callback.
		/// </summary>
		static Delegate GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float, float, IntPtr>) n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Same copy-in, call, copy-back flow as the brush variant, with the last handle wrapped as
		/// an IPen2D.
		/// </summary>
		static void n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, float width, float height, IntPtr native_strokePen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java points array; any changes reach Java only through the
			// CopyArray call below.
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipses (points, startIndex, count, width, height, strokePen);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pen-only DrawEllipses, registered under its own JNI signature.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen);

		/// <summary>
		/// Cached delegate for the drawEllipses overload that takes both a pen and a brush.
		/// </summary>
		static Delegate cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter. The Action type has two trailing handles, pen then brush.
		/// </summary>
		static Delegate GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, float, float, IntPtr, IntPtr>) n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_);
			return cb_drawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Wraps both the pen and the brush, runs the override on a managed copy of points, then
		/// copies that array back to Java.
		/// </summary>
		static void n_DrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, float width, float height, IntPtr native_strokePen, IntPtr native_fillBrush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer);
			__this.DrawEllipses (points, startIndex, count, width, height, strokePen, fillBrush);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pen-and-brush DrawEllipses, the third overload sharing the Java name drawEllipses.
		/// </summary>
		[Register ("drawEllipses", "([FIIFFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetDrawEllipses_arrayFIIFFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void DrawEllipses (float[] points, int startIndex, int count, float width, float height, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Cached delegate for Java calls to drawLine.
		/// </summary>
		static Delegate cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawLine callback.
		/// </summary>
		static Delegate GetDrawLine_FFFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawLine_FFFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawLine_FFFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Forwards the two endpoints as raw floats and wraps the pen; no array handling is needed.
		/// </summary>
		static void n_DrawLine_FFFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawLine (x1, y1, x2, y2, pen);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-segment line between (x1, y1) and (x2, y2).
		/// </summary>
		[Register ("drawLine", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawLine_FFFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawLine (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Cached delegate for drawLines. drawLinesStrip has the same JNI parameter shape but needs
		/// its own field, because the two are bound separately by name.
		/// </summary>
		static Delegate cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawLines callback.
		/// </summary>
		static Delegate GetDrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_);
			return cb_drawLines_arrayFIILcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Array callback for drawLines: copies points in, calls the override with startIndex and
		/// count unchanged, then copies points back.
		/// </summary>
		static void n_DrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawLines (points, startIndex, count, pen);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Multi-segment line drawing over a slice of a float array.
		/// </summary>
		[Register ("drawLines", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawLines_arrayFIILcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawLines (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Cached delegate for drawLinesStrip.
		/// </summary>
		static Delegate cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawLinesStrip callback.
		/// </summary>
		static Delegate GetDrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_);
			return cb_drawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Same flow as n_DrawLines, dispatching instead to the DrawLinesStrip override.
		/// </summary>
		static void n_DrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawLinesStrip (points, startIndex, count, pen);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Strip variant of DrawLines; it has the same JNI parameter list and a different Java
		/// method name.
		/// </summary>
		[Register ("drawLinesStrip", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawLinesStrip_arrayFIILcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawLinesStrip (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Cached delegate for Java calls to drawRect.
		/// </summary>
		static Delegate cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawRect callback.
		/// </summary>
		static Delegate GetDrawRect_FFFFLcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_DrawRect_FFFFLcom_scichart_drawing_common_IPen2D_);
			return cb_drawRect_FFFFLcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Forwards the two corner points as floats and wraps the outline pen.
		/// </summary>
		static void n_DrawRect_FFFFLcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawRect (x1, y1, x2, y2, pen);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outlined rectangle between two corner points, drawn with a pen. FillRect is the brush
		/// counterpart.
		/// </summary>
		[Register ("drawRect", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "GetDrawRect_FFFFLcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawRect (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Cached delegate for drawRects.
		/// </summary>
		static Delegate cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawRects callback.
		/// </summary>
		static Delegate GetDrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_Handler ()
		{
			if (cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ == null)
				cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_);
			return cb_drawRects_arrayFIILcom_scichart_drawing_common_IPen2D_;
		}

		/// <summary>
		/// Array callback for drawRects, with the same copy-in and copy-back handling as the other
		/// array methods.
		/// </summary>
		static void n_DrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_pen)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IPen2D pen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_pen, JniHandleOwnership.DoNotTransfer);
			__this.DrawRects (points, startIndex, count, pen);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Batch rectangle outline over a slice of points.
		/// </summary>
		[Register ("drawRects", "([FIILcom/scichart/drawing/common/IPen2D;)V", "GetDrawRects_arrayFIILcom_scichart_drawing_common_IPen2D_Handler")]
		public abstract void DrawRects (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IPen2D pen);

		/// <summary>
		/// Cached JNI method ID for the three-argument Java drawSprite. It is IntPtr.Zero until
		/// DrawSprite first runs.
		/// </summary>
		static IntPtr id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='drawSprite' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FF)V", "")]
		public unsafe void DrawSprite (global::SciChart.Drawing.Common.ITexture2D sprite, float x, float y)
		{
			// On the first call the ID is still IntPtr.Zero, so it is looked up against class_ref
			// and stored. Every later call finds a non-zero value and skips the lookup.
			if (id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF == IntPtr.Zero)
				id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF = JNIEnv.GetMethodID (class_ref, "drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FF)V");
			// Stack-allocated argument block for the JNI call. It only has to live until
			// CallNonvirtualVoidMethod returns, which is within this method.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (sprite);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			// Non-virtual call on this object's Java handle, so the RenderContextBase drawSprite
			// in Java runs even when the Java object overrides it. The empty connector in the
			// Register attribute means Java cannot call back into a managed version of this
			// method.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FF, __args);
		}

		/// <summary>
		/// Cached delegate for the four-argument drawSprite that adds opacity. Unlike the
		/// three-argument form, it is abstract and implemented in managed code.
		/// </summary>
		static Delegate cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawSprite-with-opacity callback.
		/// </summary>
		static Delegate GetDrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFFHandler ()
		{
			if (cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF == null)
				cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_DrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF);
			return cb_drawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF;
		}

		/// <summary>
		/// Wraps the sprite texture and forwards position and opacity to the four-argument
		/// DrawSprite override.
		/// </summary>
		static void n_DrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_sprite, float x, float y, float opacity)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D sprite = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (native_sprite, JniHandleOwnership.DoNotTransfer);
			__this.DrawSprite (sprite, x, y, opacity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract overload with opacity. The three-argument DrawSprite above is a separate Java
		/// method and does not route here on the managed side.
		/// </summary>
		[Register ("drawSprite", "(Lcom/scichart/drawing/common/ITexture2D;FFF)V", "GetDrawSprite_Lcom_scichart_drawing_common_ITexture2D_FFFHandler")]
		public abstract void DrawSprite (global::SciChart.Drawing.Common.ITexture2D sprite, float x, float y, float opacity);

		/// <summary>
		/// Cached JNI method ID for the Java drawSprites method that takes no opacity.
		/// </summary>
		static IntPtr id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='drawSprites' and count(parameter)=4 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V", "")]
		public unsafe void DrawSprites (global::SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count)
		{
			// Resolves the method ID once, in the same way as DrawSprite.
			if (id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII == IntPtr.Zero)
				id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII = JNIEnv.GetMethodID (class_ref, "drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V");
			// NewArray builds a Java float array from the managed points, so Java receives its own
			// array rather than the managed one.
			IntPtr native_points = JNIEnv.NewArray (points);
			// The try block makes sure the copy-back and the release in finally run even if the
			// Java call throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (sprite);
				__args [1] = new JValue (native_points);
				__args [2] = new JValue (startIndex);
				__args [3] = new JValue (count);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFII, __args);
			} finally {
				// When points is non-null, copies the Java array back into the managed array so
				// writes made by Java are visible to the caller, then deletes the local reference
				// to the temporary Java array.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
			}
		}

		/// <summary>
		/// Cached delegate for drawSprites with opacity, the abstract counterpart of the method
		/// above.
		/// </summary>
		static Delegate cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawSprites-with-opacity callback.
		/// </summary>
		static Delegate GetDrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler ()
		{
			if (cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF == null)
				cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, float>) n_DrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF);
			return cb_drawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
		}

		/// <summary>
		/// Wraps the sprite, copies points into a managed array, calls the override with the slice
		/// bounds and opacity, then copies points back.
		/// </summary>
		static void n_DrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF (IntPtr jnienv, IntPtr native__this, IntPtr native_sprite, IntPtr native_points, int startIndex, int count, float opacity)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D sprite = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (native_sprite, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.DrawSprites (sprite, points, startIndex, count, opacity);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract DrawSprites that subclasses implement; the overload without opacity is handled
		/// by the Java base instead.
		/// </summary>
		[Register ("drawSprites", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "GetDrawSprites_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler")]
		public abstract void DrawSprites (global::SciChart.Drawing.Common.ITexture2D sprite, float[] points, int startIndex, int count, float opacity);

		/// <summary>
		/// Cached delegate for Java calls to drawText.
		/// </summary>
		static Delegate cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter. The Action type carries the string as an IntPtr handle, the last of its
		/// parameters.
		/// </summary>
		static Delegate GetDrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_Handler ()
		{
			if (cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ == null)
				cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, int, IntPtr>) n_DrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_);
			return cb_drawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_;
		}

		/// <summary>
		/// Wraps the font, converts the Java string into a managed string, and passes position and
		/// color through unchanged.
		/// </summary>
		static void n_DrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, float x, float y, int textColor, IntPtr native_text)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IFont font = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IFont> (native_font, JniHandleOwnership.DoNotTransfer);
			// GetString turns the java.lang.String handle into a managed string without taking
			// ownership of the reference.
			string text = global::Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.DrawText (font, x, y, textColor, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Draws a string at (x, y) with the given font and an int color.
		/// </summary>
		[Register ("drawText", "(Lcom/scichart/drawing/common/IFont;FFILjava/lang/String;)V", "GetDrawText_Lcom_scichart_drawing_common_IFont_FFILjava_lang_String_Handler")]
		public abstract void DrawText (global::SciChart.Drawing.Common.IFont font, float x, float y, int textColor, string text);

		/// <summary>
		/// Cached JNI method ID for the five-argument Java drawTexture.
		/// </summary>
		static IntPtr id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='drawTexture' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFF)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2)
		{
			// One-time method ID lookup, following the same pattern as DrawSprite.
			if (id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF == IntPtr.Zero)
				id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF = JNIEnv.GetMethodID (class_ref, "drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFF)V");
			// Five JValue slots, one for the texture and one for each of the four corner floats,
			// in signature order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (texture);
			__args [1] = new JValue (x1);
			__args [2] = new JValue (y1);
			__args [3] = new JValue (x2);
			__args [4] = new JValue (y2);
			// Non-virtual call into the Java RenderContextBase drawTexture; a managed subclass
			// cannot override this overload.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFF, __args);
		}

		/// <summary>
		/// Cached delegate for drawTexture with an extra opacity argument.
		/// </summary>
		static Delegate cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawTexture-with-opacity callback.
		/// </summary>
		static Delegate GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFFHandler ()
		{
			if (cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF == null)
				cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float, float, float>) n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF);
			return cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF;
		}

		/// <summary>
		/// Wraps the texture and forwards the corners and opacity to the six-argument override.
		/// </summary>
		static void n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, float x1, float y1, float x2, float y2, float opacity)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D texture = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			__this.DrawTexture (texture, x1, y1, x2, y2, opacity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract drawTexture with opacity, the managed-side counterpart of the non-virtual
		/// five-argument form.
		/// </summary>
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V", "GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_FFFFFHandler")]
		public abstract void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float x1, float y1, float x2, float y2, float opacity);

		/// <summary>
		/// Cached JNI method ID for the array form of drawTexture without opacity.
		/// </summary>
		static IntPtr id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='drawTexture' and count(parameter)=4 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count)
		{
			// Resolves this overload's ID by its own signature, so it does not collide with the
			// five-float drawTexture ID.
			if (id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII == IntPtr.Zero)
				id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII = JNIEnv.GetMethodID (class_ref, "drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FII)V");
			// Creates a temporary Java array from points for the call.
			IntPtr native_points = JNIEnv.NewArray (points);
			// The try/finally guarantees that the copy-back and the local-reference cleanup happen
			// after the Java call, whether or not it throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (texture);
				__args [1] = new JValue (native_points);
				__args [2] = new JValue (startIndex);
				__args [3] = new JValue (count);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFII, __args);
			} finally {
				// When points is non-null, writes the Java array contents back into the managed
				// array and then frees the temporary local reference.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the array form of drawTexture with opacity.
		/// </summary>
		static Delegate cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the array drawTexture-with-opacity callback.
		/// </summary>
		static Delegate GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler ()
		{
			if (cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF == null)
				cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, float>) n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF);
			return cb_drawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF;
		}

		/// <summary>
		/// Wraps the texture, copies points into a managed array, calls the override, then copies
		/// points back.
		/// </summary>
		static void n_DrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIF (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_points, int startIndex, int count, float opacity)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.ITexture2D texture = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.DrawTexture (texture, points, startIndex, count, opacity);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract array overload with opacity that subclasses implement.
		/// </summary>
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;[FIIF)V", "GetDrawTexture_Lcom_scichart_drawing_common_ITexture2D_arrayFIIFHandler")]
		public abstract void DrawTexture (global::SciChart.Drawing.Common.ITexture2D texture, float[] points, int startIndex, int count, float opacity);

		/// <summary>
		/// Cached delegate for drawTrianglesStrip.
		/// </summary>
		static Delegate cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the drawTrianglesStrip callback.
		/// </summary>
		static Delegate GetDrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ == null)
				cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_DrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_);
			return cb_drawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Array callback that fills a triangle strip with a brush, using the same copy-in and
		/// copy-back handling.
		/// </summary>
		static void n_DrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_brush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.DrawTrianglesStrip (points, startIndex, count, brush);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Batch counterpart to BeginTrianglesStrip. It takes all vertices as one array slice
		/// rather than a starting point.
		/// </summary>
		[Register ("drawTrianglesStrip", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "GetDrawTrianglesStrip_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void DrawTrianglesStrip (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IBrush2D brush);

		/// <summary>
		/// Cached delegate for Java calls to fillRect.
		/// </summary>
		static Delegate cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the fillRect callback.
		/// </summary>
		static Delegate GetFillRect_FFFFLcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ == null)
				cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_FillRect_FFFFLcom_scichart_drawing_common_IBrush2D_);
			return cb_fillRect_FFFFLcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Forwards the two corner points and wraps the fill brush.
		/// </summary>
		static void n_FillRect_FFFFLcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, float x1, float y1, float x2, float y2, IntPtr native_brush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.FillRect (x1, y1, x2, y2, brush);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled rectangle between two corners, using a brush, whereas DrawRect uses a pen.
		/// </summary>
		[Register ("fillRect", "(FFFFLcom/scichart/drawing/common/IBrush2D;)V", "GetFillRect_FFFFLcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void FillRect (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IBrush2D brush);

		/// <summary>
		/// Cached delegate for fillRects.
		/// </summary>
		static Delegate cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the fillRects callback.
		/// </summary>
		static Delegate GetFillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ == null)
				cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_FillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_);
			return cb_fillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Array callback for fillRects, with the same managed-copy and copy-back handling as the
		/// other array methods.
		/// </summary>
		static void n_FillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, int startIndex, int count, IntPtr native_brush)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::SciChart.Drawing.Common.IBrush2D brush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.FillRects (points, startIndex, count, brush);
			if (points != null)
				global::Android.Runtime.JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Batch filled rectangles over a slice of points.
		/// </summary>
		[Register ("fillRects", "([FIILcom/scichart/drawing/common/IBrush2D;)V", "GetFillRects_arrayFIILcom_scichart_drawing_common_IBrush2D_Handler")]
		public abstract void FillRects (float[] points, int startIndex, int count, global::SciChart.Drawing.Common.IBrush2D brush);

		/// <summary>
		/// Cached delegate for Java calls to restore.
		/// </summary>
		static Delegate cb_restore;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the restore callback.
		/// </summary>
		static Delegate GetRestoreHandler ()
		{
			if (cb_restore == null)
				cb_restore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Restore);
			return cb_restore;
		}

		/// <summary>
		/// No-argument callback that only resolves the peer and calls Restore.
		/// </summary>
		static void n_Restore (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Restore ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Paired by name with Save, but this layer enforces no order between the two calls.
		/// </summary>
		[Register ("restore", "()V", "GetRestoreHandler")]
		public abstract void Restore ();

		/// <summary>
		/// Cached delegate for Java calls to rotate.
		/// </summary>
		static Delegate cb_rotate_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the rotate callback; the Action type has one float after JNIEnv and
		/// this.
		/// </summary>
		static Delegate GetRotate_FHandler ()
		{
			if (cb_rotate_F == null)
				cb_rotate_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Rotate_F);
			return cb_rotate_F;
		}

		/// <summary>
		/// Forwards degrees exactly as received, with no unit conversion in this layer.
		/// </summary>
		static void n_Rotate_F (IntPtr jnienv, IntPtr native__this, float degrees)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rotate (degrees);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-float transform entry, registered with the "(F)V" signature.
		/// </summary>
		[Register ("rotate", "(F)V", "GetRotate_FHandler")]
		public abstract void Rotate (float degrees);

		/// <summary>
		/// Cached delegate for Java calls to save.
		/// </summary>
		static Delegate cb_save;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the save callback.
		/// </summary>
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		/// <summary>
		/// No-argument callback that calls the Save override.
		/// </summary>
		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Save takes no arguments; any state it keeps lives in the subclass.
		/// </summary>
		[Register ("save", "()V", "GetSaveHandler")]
		public abstract void Save ();

		/// <summary>
		/// Cached delegate for Java calls to scale.
		/// </summary>
		static Delegate cb_scale_FF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the scale callback.
		/// </summary>
		static Delegate GetScale_FFHandler ()
		{
			if (cb_scale_FF == null)
				cb_scale_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_Scale_FF);
			return cb_scale_FF;
		}

		/// <summary>
		/// Forwards the x and y scale factors unchanged.
		/// </summary>
		static void n_Scale_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale (x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-float transform entry, registered with the "(FF)V" signature.
		/// </summary>
		[Register ("scale", "(FF)V", "GetScale_FFHandler")]
		public abstract void Scale (float x, float y);

		/// <summary>
		/// Cached delegate for Java calls to setClipRect.
		/// </summary>
		static Delegate cb_setClipRect_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the setClipRect callback; the Action type has four floats.
		/// </summary>
		static Delegate GetSetClipRect_FFFFHandler ()
		{
			if (cb_setClipRect_FFFF == null)
				cb_setClipRect_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetClipRect_FFFF);
			return cb_setClipRect_FFFF;
		}

		/// <summary>
		/// Forwards left, top, right and bottom in that order, with no check that left is below
		/// right or top below bottom.
		/// </summary>
		static void n_SetClipRect_FFFF (IntPtr jnienv, IntPtr native__this, float left, float top, float right, float bottom)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetClipRect (left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Clip rectangle given as four edges rather than a corner and a size.
		/// </summary>
		[Register ("setClipRect", "(FFFF)V", "GetSetClipRect_FFFFHandler")]
		public abstract void SetClipRect (float left, float top, float right, float bottom);

		/// <summary>
		/// Cached delegate for the setTexturePixels overload with an explicit region.
		/// </summary>
		static Delegate cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter. The delegate type carries four ints for the region, the pixel array handle
		/// and startIndex.
		/// </summary>
		static Delegate GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayIIHandler ()
		{
			if (cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII == null)
				cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, int>) n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII);
			return cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII;
		}

		/// <summary>
		/// Copies the Java int array into a managed int[], calls the region overload of
		/// SetTexturePixels, then copies the array back.
		/// </summary>
		static void n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, int x, int y, int width, int height, IntPtr native_pixels, int startIndex)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPixelTexture2D texture = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			// Pixels arrive as a Java int[] and are copied into a managed array, in the same way
			// the float arrays are handled elsewhere.
			int[] pixels = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_pixels, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetTexturePixels (texture, x, y, width, height, pixels, startIndex);
			// Writes the managed pixel array back to Java only when it is non-null, so changes
			// made by the override reach the caller.
			if (pixels != null)
				global::Android.Runtime.JNIEnv.CopyArray (pixels, native_pixels);
		}
#pragma warning restore 0169

		/// <summary>
		/// Region overload: x, y, width and height select an area of the texture, and pixels are
		/// read starting at startIndex.
		/// </summary>
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;IIII[II)V", "GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_IIIIarrayIIHandler")]
		public abstract void SetTexturePixels (global::SciChart.Drawing.Common.IPixelTexture2D texture, int x, int y, int width, int height, int[] pixels, int startIndex);

		/// <summary>
		/// Cached delegate for the setTexturePixels overload that takes no region.
		/// </summary>
		static Delegate cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the region-free setTexturePixels callback.
		/// </summary>
		static Delegate GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayIIHandler ()
		{
			if (cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII == null)
				cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII);
			return cb_setTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII;
		}

		/// <summary>
		/// Same int-array copy-in and copy-back as the region overload, with only the texture,
		/// pixels and startIndex passed.
		/// </summary>
		static void n_SetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_texture, IntPtr native_pixels, int startIndex)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IPixelTexture2D texture = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (native_texture, JniHandleOwnership.DoNotTransfer);
			int[] pixels = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_pixels, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetTexturePixels (texture, pixels, startIndex);
			if (pixels != null)
				global::Android.Runtime.JNIEnv.CopyArray (pixels, native_pixels);
		}
#pragma warning restore 0169

		/// <summary>
		/// Region-free overload; it shares the Java name setTexturePixels but has a shorter
		/// signature.
		/// </summary>
		[Register ("setTexturePixels", "(Lcom/scichart/drawing/common/IPixelTexture2D;[II)V", "GetSetTexturePixels_Lcom_scichart_drawing_common_IPixelTexture2D_arrayIIHandler")]
		public abstract void SetTexturePixels (global::SciChart.Drawing.Common.IPixelTexture2D texture, int[] pixels, int startIndex);

		/// <summary>
		/// Cached delegate for Java calls to translate.
		/// </summary>
		static Delegate cb_translate_FF;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the translate callback.
		/// </summary>
		static Delegate GetTranslate_FFHandler ()
		{
			if (cb_translate_FF == null)
				cb_translate_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_Translate_FF);
			return cb_translate_FF;
		}

		/// <summary>
		/// Forwards the dx and dy offsets unchanged to the Translate override.
		/// </summary>
		static void n_Translate_FF (IntPtr jnienv, IntPtr native__this, float dx, float dy)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Translate (dx, dy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shift transform, registered with the "(FF)V" signature.
		/// </summary>
		[Register ("translate", "(FF)V", "GetTranslate_FFHandler")]
		public abstract void Translate (float dx, float dy);

		/// <summary>
		/// Cached delegate for Java calls to getViewportHeight.
		/// </summary>
		static Delegate cb_getViewportHeight;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the viewport-height callback. Its Func returns an int, which goes
		/// straight back to Java.
		/// </summary>
		static Delegate GetGetViewportHeightHandler ()
		{
			if (cb_getViewportHeight == null)
				cb_getViewportHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportHeight);
			return cb_getViewportHeight;
		}

		/// <summary>
		/// Reads the ViewportHeight property on the managed peer and returns it as a Java int with
		/// no conversion.
		/// </summary>
		static int n_GetViewportHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewportHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to getViewportWidth.
		/// </summary>
		static Delegate cb_getViewportWidth;
#pragma warning disable 0169
		/// <summary>
		/// Lazy getter for the viewport-width callback.
		/// </summary>
		static Delegate GetGetViewportWidthHandler ()
		{
			if (cb_getViewportWidth == null)
				cb_getViewportWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewportWidth);
			return cb_getViewportWidth;
		}

		/// <summary>
		/// Returns the subclass's ViewportWidth value directly to Java.
		/// </summary>
		static int n_GetViewportWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.RenderContextBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.RenderContextBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewportWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract read-only property. The Register attribute sits on its getter, so Java's
		/// getViewportHeight() is bound to this property.
		/// </summary>
		public abstract int ViewportHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='getViewportHeight' and count(parameter)=0]"
			[Register ("getViewportHeight", "()I", "GetGetViewportHeightHandler")]
			get;
		}

		/// <summary>
		/// Abstract read-only width property, bound to Java's getViewportWidth() through the
		/// attribute on its getter.
		/// </summary>
		public abstract int ViewportWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='RenderContextBase']/method[@name='getViewportWidth' and count(parameter)=0]"
			[Register ("getViewportWidth", "()I", "GetGetViewportWidthHandler")]
			get;
		}

	}
}
