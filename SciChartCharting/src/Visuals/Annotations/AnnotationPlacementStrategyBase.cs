/*
 * Exposes a Java abstract class that places, moves and draws adorners for a chart annotation to
 * C#, so a C# subclass can implement its six abstract methods and Java can call them. Each
 * abstract method has a Register attribute that names its Java method, its JNI signature and a
 * static handler getter. The getter builds a delegate to a static n_ method once and reuses it
 * after that. The n_ method turns the raw JNI handles into managed wrappers without taking
 * ownership, then forwards the call to the override on the managed peer. The protected Annotation
 * property reads and writes the Java field directly through the shared _members table.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.Layout;

namespace SciChart.Charting.Visuals.Annotations
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnnotationPlacementStrategyBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.scichart.charting.visuals.annotations.AnnotationBase"})]
	public abstract class AnnotationPlacementStrategyBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy {

		// Reads and writes the Java instance field named annotation on every access, with no
		// cached copy on the C# side, so the value always matches what the Java side holds.
		[Register ("annotation")]
		protected AnnotationBase Annotation {
			get {
				const string __id = "annotation.Lcom/scichart/charting/visuals/annotations/AnnotationBase;";
				// GetObjectValue returns a new local JNI reference, and TransferLocalRef on the
				// next line gives that reference to the returned wrapper, which then releases it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<AnnotationBase> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "annotation.Lcom/scichart/charting/visuals/annotations/AnnotationBase;";
				// The setter makes a temporary local reference for the value because SetValue
				// needs a JniObjectReference rather than a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees it even if SetValue throws.
					// The Java field keeps its own reference to the object, so freeing this one
					// does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// The JNI handle of the Java class itself, read from the shared peer members.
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

		// A per-type JNI lookup table keyed by the Java class name. The field access, the
		// constructor and the class handle all resolve through it, so this name must match the
		// class named in the Register attribute.
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationPlacementStrategyBase", typeof (AnnotationPlacementStrategyBase));

		// Wraps a Java object that already exists. The caller supplies the handle and the
		// ownership rule, and no Java constructor runs.
		protected AnnotationPlacementStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java object by calling the Java constructor that takes an AnnotationBase,
		// then binds that object to this managed instance.
		[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/AnnotationBase;)V", "")]
		protected unsafe AnnotationPlacementStrategyBase (global::Java.Lang.Object annotation)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance. Creating
			// another one would give the instance two Java peers, so the constructor returns
			// early.
			if (Handle != IntPtr.Zero)
				return;

			// The argument goes to Java as a temporary local reference, which the finally block
			// frees whether creation succeeds or throws.
			IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_annotation);
				// Passing GetType() means a managed subclass creates an instance of its own Java
				// class, not of this abstract one. SetHandle must bind the new object before
				// FinishCreateInstance runs the Java constructor, so that any callback made from
				// that constructor can find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AnnotationBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AnnotationBase;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_annotation);
			}
		}

		// Cached delegate for Java's drawAdorner callback. It is created on the first request and
		// the same delegate is returned for every later one.
		static Delegate cb_drawAdorner_Landroid_graphics_Canvas_;
		#pragma warning disable 0169
		// The handler getter named in DrawAdorner's Register attribute. The runtime calls it when
		// it binds the Java native method to managed code.
		static Delegate GetDrawAdorner_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawAdorner_Landroid_graphics_Canvas_ == null)
				cb_drawAdorner_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawAdorner_Landroid_graphics_Canvas_);
			return cb_drawAdorner_Landroid_graphics_Canvas_;
		}

		// Java calls this entry point. It recovers the managed peer and the canvas wrapper from
		// their handles using DoNotTransfer, because those references belong to the Java caller,
		// then dispatches to the C# override.
		static void n_DrawAdorner_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adornerCanvas)
		{
			AnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<AnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas adornerCanvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_adornerCanvas, JniHandleOwnership.DoNotTransfer);
			__this.DrawAdorner (adornerCanvas);
		}
		#pragma warning restore 0169

		// Cached delegate for isInBounds. It follows the same create-once pattern as the
		// drawAdorner handler.
		static Delegate cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
		#pragma warning disable 0169
		static Delegate GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
		{
			if (cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
				cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
			return cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
		}

		// Wraps the coordinates and surface handles without taking ownership. The bool returned by
		// the managed override becomes the result of the Java isInBounds call.
		static bool n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_annotationsSurface)
		{
			AnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<AnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationsSurface, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInBounds (coordinates, annotationsSurface);
			return __ret;
		}
		#pragma warning restore 0169

		// Cached delegate for moveAnnotationTo. Its signature carries the two float offsets
		// between the two object arguments.
		static Delegate cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
		#pragma warning disable 0169
		static Delegate GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
		{
			if (cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
				cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_MoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
			return cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
		}

		// The two float offsets pass through unchanged. Only the coordinates and the surface
		// handles need to be wrapped before the call reaches the override.
		static void n_MoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
		{
			AnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<AnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
			__this.MoveAnnotationTo (coordinates, horizontalOffset, verticalOffset, annotationSurface);
		}
		#pragma warning restore 0169

		// Cached delegate for moveBasePointTo. Its (FFI) signature means two floats and an int.
		static Delegate cb_moveBasePointTo_FFI;
		#pragma warning disable 0169
		static Delegate GetMoveBasePointTo_FFIHandler ()
		{
			if (cb_moveBasePointTo_FFI == null)
				cb_moveBasePointTo_FFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, int>) n_MoveBasePointTo_FFI);
			return cb_moveBasePointTo_FFI;
		}

		// Every argument is a primitive, so the only lookup needed is the managed peer. The index
		// is passed through with no range check at this point.
		static void n_MoveBasePointTo_FFI (IntPtr jnienv, IntPtr native__this, float xCoord, float yCoord, int index)
		{
			AnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<AnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveBasePointTo (xCoord, yCoord, index);
		}
		#pragma warning restore 0169

		// Cached delegate for placeAnnotation.
		static Delegate cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
		#pragma warning disable 0169
		static Delegate GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler ()
		{
			if (cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ == null)
				cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_);
			return cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
		}

		// layoutParams is resolved as the nested CanvasLayout.LayoutParams type, which matches
		// CanvasLayout$LayoutParams in the Java signature.
		static void n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams)
		{
			AnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<AnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
			__this.PlaceAnnotation (coordinates, layoutParams);
		}
		#pragma warning restore 0169

		// Cached delegate for selectAdornerActionForPoint, the only callback here that returns an
		// object to Java.
		static Delegate cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
		#pragma warning disable 0169
		static Delegate GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler ()
		{
			if (cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ == null)
				cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, IntPtr>) n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_);
			return cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
		}

		static IntPtr n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_relativeTo)
		{
			AnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<AnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Annotations.IAdornerLayer relativeTo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAdornerLayer> (native_relativeTo, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, and that
			// reference is handed back to Java as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectAdornerActionForPoint (x, y, relativeTo));
			return __ret;
		}
		#pragma warning restore 0169

		// Overriding one of these abstract members in C# makes Java calls of the named method
		// reach the override through the handler named third in its Register attribute.
		[Register ("drawAdorner", "(Landroid/graphics/Canvas;)V", "GetDrawAdorner_Landroid_graphics_Canvas_Handler")]
		public abstract void DrawAdorner (global::Android.Graphics.Canvas adornerCanvas);

		[Register ("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
		public abstract bool IsInBounds (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface);

		[Register ("moveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
		public abstract void MoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface);

		// The (FFI)V signature means two float coordinates and an int index, with no return value.
		[Register ("moveBasePointTo", "(FFI)V", "GetMoveBasePointTo_FFIHandler")]
		public abstract void MoveBasePointTo (float xCoord, float yCoord, int index);

		[Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
		public abstract void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams);

		// Returns the adorner action chosen for the point (x, y), measured against the given
		// adorner layer. The Java return type is IAnnotationAdornerAction.
		[Register ("selectAdornerActionForPoint", "(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
		public abstract IAnnotationAdornerAction SelectAdornerActionForPoint (float x, float y, global::SciChart.Charting.Visuals.Annotations.IAdornerLayer relativeTo);
	}
}
