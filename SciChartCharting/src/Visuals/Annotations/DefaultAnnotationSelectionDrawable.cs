/*
 * Wraps a Java selection drawable that annotations use through IAnnotationSelectionDrawable. The
 * constructor creates the Java object from a color, an opacity and a stroke width. OnDraw passes a
 * canvas and a selection path to the Java drawing code. A cached delegate and the static n_OnDraw
 * entry point let calls that start in Java reach a managed override of OnDraw.
 */
using System;

using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='DefaultAnnotationSelectionDrawable']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/DefaultAnnotationSelectionDrawable", DoNotGenerateAcw=true)]
	public class DefaultAnnotationSelectionDrawable : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IAnnotationSelectionDrawable {
		/// <summary>
		/// Static JNI lookup table for this Java class, shared by the constructor and OnDraw.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/DefaultAnnotationSelectionDrawable", typeof (DefaultAnnotationSelectionDrawable));

		internal static IntPtr class_ref {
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
		/// Used when the runtime wraps an existing Java drawable; no new Java object is created.
		/// </summary>
		protected DefaultAnnotationSelectionDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='DefaultAnnotationSelectionDrawable']/constructor[@name='DefaultAnnotationSelectionDrawable' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(IFF)V", "")]
		public unsafe DefaultAnnotationSelectionDrawable (int color, float opacity, float strokeWidth)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so only one Java drawable is
			// created per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Slots follow the (IFF) signature in order: the int color first, then the float
			// opacity and the float strokeWidth.
			__args [0] = new JniArgumentValue (color);
			__args [1] = new JniArgumentValue (opacity);
			__args [2] = new JniArgumentValue (strokeWidth);
			// The Java object is created for GetType(), so a managed subclass is backed by its own
			// Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IFF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// No GC.KeepAlive follows, because every argument is a primitive copied into its slot.
			_members.InstanceMethods.FinishCreateInstance ("(IFF)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onDraw, created on first request.
		/// </summary>
		static Delegate cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in the Register attribute on OnDraw, not by any direct C#
		/// call.
		/// </summary>
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_ == null)
				cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_);
			return cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_;
		}

		static void n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationSelection)
		{
			global::SciChart.Charting.Visuals.Annotations.DefaultAnnotationSelectionDrawable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.DefaultAnnotationSelectionDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			// Canvas and path handles are borrowed from the Java caller; zero handles give null
			// wrappers.
			global::Android.Graphics.Path annotationSelection = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (native_annotationSelection, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override draw the selection instead of the Java
			// code.
			__this.OnDraw (canvas, annotationSelection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='DefaultAnnotationSelectionDrawable']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Path']]"
		[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Path;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Path_Handler")]
		public virtual unsafe void OnDraw (global::Android.Graphics.Canvas canvas, global::Android.Graphics.Path annotationSelection)
		{
			const string __id = "onDraw.(Landroid/graphics/Canvas;Landroid/graphics/Path;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null canvas or path arguments reach Java as null references.
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((annotationSelection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSelection).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both arguments alive until the Java draw call has returned.
			GC.KeepAlive (canvas);
			GC.KeepAlive (annotationSelection);
		}

	}
}
