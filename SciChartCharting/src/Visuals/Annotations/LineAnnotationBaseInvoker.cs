/*
 * Wraps an existing Java LineAnnotationBase object in a concrete C# class. It forwards
 * InternalDraw and OnStrokeChanged to whatever implementation the Java object's class provides. It
 * has only a wrapping constructor, so it never creates Java objects itself, and it resolves all
 * IDs through _members bound to the base Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LineAnnotationBase", DoNotGenerateAcw=true)]
	internal class LineAnnotationBaseInvoker : global::SciChart.Charting.Visuals.Annotations.LineAnnotationBase {

		/// <summary>
		/// The only constructor. It binds a reference that already exists, with the given
		/// ownership.
		/// </summary>
		public LineAnnotationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Pairs the base class's Java type with this managed type. The method IDs below are looked
		/// up on that Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/annotations/LineAnnotationBase", typeof (global::SciChart.Charting.Visuals.Annotations.LineAnnotationBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type, rather than the base C# class, as the managed type at this level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF']]"
		[Register ("internalDraw", "(Landroid/graphics/Canvas;Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "GetInternalDraw_Landroid_graphics_Canvas_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler")]
		protected override unsafe void InternalDraw (global::Android.Graphics.Canvas canvas, global::Android.Graphics.PointF lineStart, global::Android.Graphics.PointF lineEnd)
		{
			// Uses the same ID as the LineAnnotation override: a Canvas and two PointF arguments
			// with a void return.
			const string __id = "internalDraw.(Landroid/graphics/Canvas;Landroid/graphics/PointF;Landroid/graphics/PointF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue ((lineStart == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineStart).Handle);
				__args [2] = new JniArgumentValue ((lineEnd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineEnd).Handle);
				// Uses abstract-method invocation, so the call dispatches virtually to the
				// implementation of the Java object's actual class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Inside finally, so all three arguments stay reachable until the Java call has
				// returned or thrown.
				GC.KeepAlive (canvas);
				GC.KeepAlive (lineStart);
				GC.KeepAlive (lineEnd);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LineAnnotationBase']/method[@name='onStrokeChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
		[Register ("onStrokeChanged", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetOnStrokeChanged_Lcom_scichart_drawing_common_PenStyle_Handler")]
		protected override unsafe void OnStrokeChanged (global::SciChart.Drawing.Common.PenStyle newStroke)
		{
			// Uses the same PenStyle signature as the LineAnnotation override of onStrokeChanged.
			const string __id = "onStrokeChanged.(Lcom/scichart/drawing/common/PenStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newStroke == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newStroke).Handle);
				// Also dispatched as an abstract method to the Java object's own implementation,
				// with null passed as a null reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps newStroke reachable through the Java call, including when it throws.
				GC.KeepAlive (newStroke);
			}
		}

	}
}
