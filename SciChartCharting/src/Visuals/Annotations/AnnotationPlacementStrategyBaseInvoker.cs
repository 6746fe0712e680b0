/*
 * Provides a concrete managed type for Java objects of the abstract placement-strategy class that
 * have no C# subclass, so C# code can wrap them and call them. Each override packs its arguments
 * into a stack-allocated JniArgumentValue array, using a zero handle for any null object argument.
 * It then invokes the Java method by name and signature through _members. Finally it keeps the
 * managed argument wrappers alive until the call has returned, so the call always runs the Java
 * implementation.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.Layout;

namespace SciChart.Charting.Visuals.Annotations
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnnotationPlacementStrategyBase", DoNotGenerateAcw=true)]
	internal class AnnotationPlacementStrategyBaseInvoker : AnnotationPlacementStrategyBase {

		/// <summary>
		/// This is the only constructor and it takes an existing handle, so this type only ever
		/// wraps objects that already exist in Java.
		/// </summary>
		public AnnotationPlacementStrategyBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// new hides the base table so that lookups from this type report the invoker as the
		/// managed peer type. The Java class name is the same one the base uses.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationPlacementStrategyBase", typeof (AnnotationPlacementStrategyBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("drawAdorner", "(Landroid/graphics/Canvas;)V", "GetDrawAdorner_Landroid_graphics_Canvas_Handler")]
		public override unsafe void DrawAdorner (global::Android.Graphics.Canvas adornerCanvas)
		{
			// The id joins the Java method name and its JNI signature, which is the key _members
			// uses to find the method.
			const string __id = "drawAdorner.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((adornerCanvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the
			// implementation in the Java object's own class runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// KeepAlive stops the canvas wrapper from being collected, and its handle from being
			// freed, while Java may still be using the raw handle taken above.
			GC.KeepAlive (adornerCanvas);
		}

		[Register ("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
		public override unsafe bool IsInBounds (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface)
		{
			const string __id = "isInBounds.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
			__args [1] = new JniArgumentValue ((annotationsSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationsSurface).Handle);
			// The Java boolean comes back as is. The KeepAlive calls come after the invocation so
			// that both wrappers outlive it.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			GC.KeepAlive (coordinates);
			GC.KeepAlive (annotationsSurface);
			return __rm;
		}

		[Register ("moveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
		public override unsafe void MoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface)
		{
			const string __id = "moveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
			// The offsets are primitives passed by value, so they need no KeepAlive.
			__args [1] = new JniArgumentValue (horizontalOffset);
			__args [2] = new JniArgumentValue (verticalOffset);
			__args [3] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (coordinates);
			GC.KeepAlive (annotationSurface);
		}

		[Register ("moveBasePointTo", "(FFI)V", "GetMoveBasePointTo_FFIHandler")]
		public override unsafe void MoveBasePointTo (float xCoord, float yCoord, int index)
		{
			const string __id = "moveBasePointTo.(FFI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (xCoord);
			__args [1] = new JniArgumentValue (yCoord);
			__args [2] = new JniArgumentValue (index);
			// There are no object arguments here, so no KeepAlive calls follow the invocation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
		public override unsafe void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams)
		{
			const string __id = "placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null coordinates or layoutParams reaches Java as a zero handle rather than
			// throwing on the C# side.
			__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
			__args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (coordinates);
			GC.KeepAlive (layoutParams);
		}

		[Register ("selectAdornerActionForPoint", "(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
		public override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction SelectAdornerActionForPoint (float x, float y, global::SciChart.Charting.Visuals.Annotations.IAdornerLayer relativeTo)
		{
			const string __id = "selectAdornerActionForPoint.(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue ((relativeTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the new wrapper, which then
			// frees it, so no separate DeleteLocalRef is needed.
			var __r = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (relativeTo);
			return __r;
		}

	}
}
