/*
 * A managed peer for a Java LineAnnotation. Its four constructors each create the Java object
 * through the overload whose parameter list matches. InternalDraw and OnStrokeChanged pass C#
 * calls through to the Java implementation. Static n_ callbacks carry Java calls back into C#, and
 * the handler getters named in each Register attribute supply those callbacks as cached delegates.
 * Each outgoing call keeps its managed arguments reachable until Java has finished with them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotation", DoNotGenerateAcw=true)]
	public class LineAnnotation : global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase {
		/// <summary>
		/// Binds this managed type to its Java class. Every constructor and method call below
		/// resolves its JNI IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotation", typeof (global::SciChart.Charting.Visuals.Annotations.LineAnnotation));

		/// <summary>
		/// Hides the inherited class_ref so that it refers to this class's own Java type rather
		/// than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership, without creating a new Java
		/// object.
		/// </summary>
		protected LineAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']/constructor[@name='LineAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LineAnnotation (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a handle that is already non-zero
			// means a Java instance is bound to this object. Returning early avoids creating a
			// second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI constructor signature: one Context argument and a void return. It must match
			// a real Java constructor.
			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference rather than throwing here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The order matters. The Java object is allocated for GetType(), so a C# subclass gets
			// its own registered type. SetHandle then binds it and takes the local reference. Only
			// after that does FinishCreateInstance run the Java constructor, because that step
			// needs the handle on this.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps context reachable until construction has finished, so its handle is not
			// collected while Java may still be using it.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']/constructor[@name='LineAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The two-argument signature: a Context and an AttributeSet.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs is converted like context, with null becoming a null Java reference.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			// Both reference arguments are kept alive past the Java constructor call.
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']/constructor[@name='LineAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe LineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The int is passed by value, so unlike the reference arguments it needs no lifetime
			// handling.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			// Only the two reference arguments need KeepAlive; defStyleAttr is a plain int.
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']/constructor[@name='LineAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe LineAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// defStyleRes follows defStyleAttr in the same order as the signature "II".
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Same sequence as the other constructors: allocate, bind the handle, run the Java
			// constructor, then keep the arguments alive.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Caches the callback delegate for Java calls to internalDraw. It is static, so one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on InternalDraw refers to this method by name, so renaming it
		/// would break the link between the Java method and this callback.
		/// </summary>
		static Delegate GetInternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler ()
		{
			if (cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_ == null)
				cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_);
			return cb_internalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Handles a Java call into C#. All three incoming handles are wrapped with DoNotTransfer
		/// because the callback does not own them. The virtual InternalDraw is then called, so a C#
		/// subclass override receives the call.
		/// </summary>
		static void n_InternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_lineStart, IntPtr native_lineEnd)
		{
			global::SciChart.Charting.Visuals.Annotations.LineAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF lineStart = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_lineStart, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF lineEnd = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_lineEnd, JniHandleOwnership.DoNotTransfer);
			__this.InternalDraw (canvas, lineStart, lineEnd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF']]"
		[Register ("internalDraw", "(Landroid/graphics/Canvas;Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "GetInternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler")]
		protected override unsafe void InternalDraw (global::Android.Graphics.Canvas canvas, global::Android.Graphics.PointF lineStart, global::Android.Graphics.PointF lineEnd)
		{
			// The method ID, combining name and signature: a Canvas and two PointF arguments with
			// a void return.
			const string __id = "internalDraw.(Landroid/graphics/Canvas;Landroid/graphics/PointF;Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Each point is passed as its Java handle, with null becoming IntPtr.Zero.
				__args [1] = new JniArgumentValue ((lineStart == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineStart).Handle);
				__args [2] = new JniArgumentValue ((lineEnd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineEnd).Handle);
				// Runs the Java internalDraw for this object with the three packed arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Inside finally, so the arguments stay reachable through the call even if it
				// throws.
				GC.KeepAlive (canvas);
				GC.KeepAlive (lineStart);
				GC.KeepAlive (lineEnd);
			}
		}

		/// <summary>
		/// The same lazy, static delegate cache as for internalDraw, this time for Java calls to
		/// onStrokeChanged.
		/// </summary>
		static Delegate cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_;
#pragma warning disable 0169
		static Delegate GetOnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_Handler ()
		{
			if (cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_ == null)
				cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_);
			return cb_onStrokeChanged_Lcom_scichart_drawing_common_PenStyle_;
		}

		/// <summary>
		/// Wraps the incoming PenStyle handle without taking ownership, then calls the virtual
		/// OnStrokeChanged so an override receives it.
		/// </summary>
		static void n_OnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newStroke)
		{
			global::SciChart.Charting.Visuals.Annotations.LineAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LineAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.PenStyle newStroke = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_newStroke, JniHandleOwnership.DoNotTransfer);
			__this.OnStrokeChanged (newStroke);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotation']/method[@name='onStrokeChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
		[Register ("onStrokeChanged", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetOnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_Handler")]
		protected override unsafe void OnStrokeChanged (global::SciChart.Drawing.Common.PenStyle newStroke)
		{
			// The ID for a method that takes one PenStyle and returns void.
			const string __id = "onStrokeChanged.(Lcom/scichart/drawing/common/PenStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newStroke == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newStroke).Handle);
				// Passes the new stroke to the Java implementation. A null stroke arrives as a
				// null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps newStroke alive until the Java call has returned or thrown.
				GC.KeepAlive (newStroke);
			}
		}

	}
}
