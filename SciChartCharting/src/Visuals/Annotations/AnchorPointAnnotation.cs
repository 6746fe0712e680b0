/*
 * Exposes a Java annotation class and its nested placement-strategy base class to C# through JNI,
 * so each property, method call and constructor here acts on a Java object held by handle. Member
 * lookups go through each type's static _members table, which resolves Java names and JNI
 * signatures to IDs and, with the Threshold overrides, decides whether a call dispatches
 * virtually. Java calls into overridable strategy methods enter through the static n_ methods,
 * which wrap the raw handles and call the C# virtual method. C# calls go the other way, through
 * overrides that invoke the Java method. The Invoker classes give the runtime a concrete type for
 * wrapping Java instances of the two abstract types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	/// <summary>
	/// The Register attribute binds this type to the Java class by its JNI name; DoNotGenerateAcw
	/// stops a separate Java wrapper class being made for this type, so the existing Java class is
	/// used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation", DoNotGenerateAcw=true)]
	public abstract class AnchorPointAnnotation : global::SciChart.Charting.Visuals.Annotations.AnnotationBase {

		/// <summary>
		/// Reads and writes a Java instance field directly, with no Java getter or setter in
		/// between. The field is found by its name plus its JNI type signature, so a change to
		/// either on the Java side fails here at runtime, not at build time.
		/// </summary>
		[global::Android.Runtime.Register ("horizontalAnchorPointProperty")]
		protected global::SciChart.Core.Framework.SmartProperty HorizontalAnchorPointProperty {
			get {
				// GetObjectValue yields a new local reference; TransferLocalRef gives it to the
				// wrapper that GetObject returns, which then owns and releases it. A Java null in
				// the field gives a zero handle and a null result.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("horizontalAnchorPointProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes its own local reference to the value, so the field store does
				// not rely on the lifetime of the caller's wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("horizontalAnchorPointProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference on every set, even when
					// SetValue throws; JNI local reference tables are bounded, so a leak per call
					// would add up on a busy thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as HorizontalAnchorPointProperty, for the vertical field; only the field
		/// name differs.
		/// </summary>
		[global::Android.Runtime.Register ("verticalAnchorPointProperty")]
		protected global::SciChart.Core.Framework.SmartProperty VerticalAnchorPointProperty  {
			get {
				// TransferLocalRef again passes ownership of the fresh local reference to the
				// returned wrapper, and a null field yields null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("verticalAnchorPointProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// As in the horizontal setter, a private local reference is made and then released
				// in finally below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("verticalAnchorPointProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase']"
		[Register ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation$CartesianAnchorPointAnnotationPlacementStrategyBase", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.annotations.AnchorPointAnnotation"})]
		protected internal abstract class CartesianAnchorPointAnnotationPlacementStrategyBase : global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase {

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase']/constructor[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase' and count(parameter)=2 and parameter[1][@type='T extends com.scichart.charting.visuals.annotations.AnchorPointAnnotation'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/AnchorPointAnnotation;Z)V", "")]
			protected unsafe CartesianAnchorPointAnnotationPlacementStrategyBase (global::Java.Lang.Object annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists and this managed object
				// is being attached to it; going on would create a second Java object for one
				// peer.
				if (Handle != IntPtr.Zero)
					return;

				// The annotation goes in through a fresh local reference rather than its Handle,
				// and that reference is deleted in finally, so no GC.KeepAlive is needed for it.
				IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
				try {
					// Two JNI argument slots on the stack, in the order of the Java signature: the
					// annotation, then the boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_annotation);
					__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
					// Passing the runtime type lets StartCreateInstance allocate the Java object
					// for a C# subclass's own Java type instead of this abstract base, so Java
					// calls on it can reach the C# overrides.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AnchorPointAnnotation;Z)V", ((object) this).GetType (), __args);
					// SetHandle must come before FinishCreateInstance: the Java constructor may
					// call overridable methods, and those callbacks can only find this peer once
					// it is bound to the handle.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same signature and
					// arguments used to allocate the object.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AnchorPointAnnotation;Z)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_annotation);
				}
			}


			// Cached delegate for Java-to-C# calls of drawResizingGrips; null until the handler
			// below first builds it.
			static Delegate cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			// Named as the third argument of DrawResizingGrips's Register attribute; the runtime
			// asks for it when a C# subclass overriding that method has its native methods
			// registered.
			static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the static entry point with managed
				// exception handling for the jump from Java. The Action's four IntPtr parameters
				// match the JNI environment, the receiver, the canvas and the coordinates.
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			// Entry point from Java. All references arrive as raw handles owned by the JNI call
			// frame, so each is wrapped with DoNotTransfer and is never deleted here.
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				// Calling the virtual method means the most-derived C# override runs, which is how
				// a C# subclass takes part in Java's drawing call.
				__this.DrawResizingGrips (canvas, annotationCoordinates);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase']/method[@name='drawResizingGrips' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void DrawResizingGrips (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				// The id joins the Java method name and its JNI signature; _members resolves it to
				// a method ID and caches the result.
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null C# argument becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					// InvokeVirtualVoidMethod dispatches virtually when this object's runtime type
					// is the type _members is registered for. For a C# subclass it calls this
					// class's Java implementation non-virtually, so an override that calls base
					// does not loop back into itself through Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the handles were passed, so KeepAlive keeps both wrappers reachable
					// until the Java call returns; without it they could be collected and their
					// references freed during the call.
					GC.KeepAlive (canvas);
					GC.KeepAlive (annotationCoordinates);
				}
			}

			// Cached delegate for Java-to-C# calls of getResizingGripHitIndex, built once on first
			// request.
			static Delegate cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// The Func's float parameters carry the hit point unchanged; the last IntPtr is
				// the coordinates handle and the int is the result Java gets back.
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			// Wraps the receiver and coordinates with DoNotTransfer, as the references belong to
			// the calling Java frame.
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				// The int from the C# virtual method goes back to Java as is.
				int __ret = __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase']/method[@name='getResizingGripHitIndex' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates']]"
			[Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
				try {
					// Three slots in signature order: x, y, then the coordinates handle; the
					// floats are passed by value and need no KeepAlive.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (hitPointX);
					__args [1] = new JniArgumentValue (hitPointY);
					__args [2] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					// The Java int is returned without any range check here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Only the coordinates wrapper needs keeping alive, being the one reference
					// argument.
					GC.KeepAlive (annotationCoordinates);
				}
			}

			// Cached delegate for Java-to-C# calls of internalMoveAnnotationTo.
			static Delegate cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
#pragma warning disable 0169
			static Delegate GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
			{
				// The delegate's signature has the coordinates handle, two float offsets and the
				// surface handle, in the order of the Java method.
				if (cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
					cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
				return cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			}

			// Wraps both reference arguments with DoNotTransfer and passes the two offsets on
			// unchanged.
			static void n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
			{
				global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the most-derived C# override of InternalMoveAnnotationTo.
				__this.InternalMoveAnnotationTo (coordinates, horizontalOffset, verticalOffset, annotationSurface);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase']/method[@name='internalMoveAnnotationTo' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface']]"
			[Register ("internalMoveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
			protected override unsafe void InternalMoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface)
			{
				const string __id = "internalMoveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
				try {
					// Four slots: coordinates, horizontal offset, vertical offset, surface,
					// matching the JNI signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
					__args [1] = new JniArgumentValue (horizontalOffset);
					__args [2] = new JniArgumentValue (verticalOffset);
					// The surface is an interface type, so it is cast to Java.Lang.Object to read
					// its Handle; a null surface reaches Java as null.
					__args [3] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
					// Same virtual or non-virtual choice as in DrawResizingGrips, based on the
					// runtime type.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both reference arguments alive until the Java call returns.
					GC.KeepAlive (coordinates);
					GC.KeepAlive (annotationSurface);
				}
			}

			// Cached delegate for Java-to-C# calls of placeAnnotation.
			static Delegate cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
#pragma warning disable 0169
			static Delegate GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler ()
			{
				// Built once; the four IntPtr parameters are the environment, the receiver, the
				// coordinates and the layout params.
				if (cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ == null)
					cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_);
				return cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
			}

			// The layout params type is nested in Java, so its JNI name in the signature uses a
			// dollar separator.
			static void n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams)
			{
				global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
				// Runs the most-derived C# PlaceAnnotation, which, unlike the other three strategy
				// methods here, is public.
				__this.PlaceAnnotation (coordinates, layoutParams);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase']/method[@name='placeAnnotation' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.layout.CanvasLayout.LayoutParams']]"
			[Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
			public override unsafe void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams)
			{
				// The JNI signature names CanvasLayout$LayoutParams; the dollar form must match
				// the Java class exactly for the lookup to succeed.
				const string __id = "placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
					__args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
					// Same virtual or non-virtual choice as the other strategy calls.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (coordinates);
					GC.KeepAlive (layoutParams);
				}
			}

			// Per-type table of Java member IDs for the nested Java class; new hides the base
			// strategy class's table, so lookups in this class use this JNI name.
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation$CartesianAnchorPointAnnotationPlacementStrategyBase", typeof (CartesianAnchorPointAnnotationPlacementStrategyBase));

			// Global reference to the Java class, read from the member table.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// The Invoke calls compare this member table's type with the runtime type when
			// choosing virtual or non-virtual dispatch.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// ThresholdClass and ThresholdType give the Java class and C# type that
			// Java.Lang.Object uses for the same dispatch choice.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wrapping constructor: attaches this object to an existing Java handle, with transfer
			// saying whether it takes over that reference.
			protected CartesianAnchorPointAnnotationPlacementStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Concrete subclass the runtime can use to wrap a Java instance whose class is the
		/// abstract strategy base or a Java subclass with no C# binding.
		/// </summary>
		[Register ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation$CartesianAnchorPointAnnotationPlacementStrategyBase", DoNotGenerateAcw=true)]
		internal class CartesianAnchorPointAnnotationPlacementStrategyBaseInvoker : CartesianAnchorPointAnnotationPlacementStrategyBase {

			/// <summary>
			/// Its only constructor takes an existing handle, so this type never creates a Java
			/// object.
			/// </summary>
			public CartesianAnchorPointAnnotationPlacementStrategyBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Its own table registered with the Invoker type, so the runtime type matches the
			/// table's type and calls dispatch virtually to the Java object's real class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation$CartesianAnchorPointAnnotationPlacementStrategyBase", typeof (CartesianAnchorPointAnnotationPlacementStrategyBaseInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Invoker type for the dispatch check.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		/// <summary>
		/// Wrapping constructor for an existing Java annotation; used when a Java object is handed
		/// to C#.
		/// </summary>
		protected AnchorPointAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the outer Java class, used by the fields, constructors and anchor point
		/// properties above and below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation", typeof (AnchorPointAnnotation));

		/// <summary>
		/// Global reference to the Java annotation class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The table the Invoke calls consult when choosing virtual or non-virtual dispatch for
		/// this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and C# type used for the dispatch choice on annotation objects.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/constructor[@name='AnchorPointAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		protected unsafe AnchorPointAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer is already bound to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// This signature mirrors Android's View constructor that takes a Context and an
			// attribute set.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context or attrs reach Java as null; whether Java accepts that is decided
				// there.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Allocation uses the runtime type, so a C# subclass gets its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, so callbacks made during
				// construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Context and attrs are kept alive until construction finishes, since only their
				// handles were passed.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/constructor[@name='AnchorPointAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		protected unsafe AnchorPointAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Adds the default style attribute to the two-argument form; it is passed as a plain
			// int.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a value, so it needs no KeepAlive below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/constructor[@name='AnchorPointAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		protected unsafe AnchorPointAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Four-argument form adding a default style resource after the style attribute.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// Both style ints are passed in signature order, attribute first, then resource.
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/constructor[@name='AnchorPointAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe AnchorPointAnnotation (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Single-argument form with only a Context; attributes and styles are left to the Java
			// constructor.
			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocation with the runtime type, then SetHandle and FinishCreateInstance in
				// that order, as in the other constructors.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/method[@name='getHorizontalAnchorPoint' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Visuals.Annotations.HorizontalAnchorPoint HorizontalAnchorPoint {
			// The getter calls Java non-virtually, so the Java method declared on this class runs
			// even if a Java subclass overrides it; the C# property itself is not virtual.
			[Register ("getHorizontalAnchorPoint", "()Lcom/scichart/charting/visuals/annotations/HorizontalAnchorPoint;", "GetGetHorizontalAnchorPointHandler")]
			get {
				const string __id = "getHorizontalAnchorPoint.()Lcom/scichart/charting/visuals/annotations/HorizontalAnchorPoint;";
				// No arguments, so null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the wrapper; a Java null gives a null
				// result.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.HorizontalAnchorPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter also calls Java non-virtually.
			[Register ("setHorizontalAnchorPoint", "(Lcom/scichart/charting/visuals/annotations/HorizontalAnchorPoint;)V", "GetSetHorizontalAnchorPoint_Lcom_scichart_charting_visuals_annotations_HorizontalAnchorPoint_Handler")]
			set {
				const string __id = "setHorizontalAnchorPoint.(Lcom/scichart/charting/visuals/annotations/HorizontalAnchorPoint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as null; any check on it is left to the Java
					// setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until the Java setter returns.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/method[@name='getVerticalAnchorPoint' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint VerticalAnchorPoint {
			// Same non-virtual pattern as HorizontalAnchorPoint, for the vertical anchor.
			[Register ("getVerticalAnchorPoint", "()Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;", "GetGetVerticalAnchorPointHandler")]
			get {
				const string __id = "getVerticalAnchorPoint.()Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;";
				// No arguments; the Java getter declared on this class runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Non-virtual Java setter, with a null value passed as Java null.
			[Register ("setVerticalAnchorPoint", "(Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;)V", "GetSetVerticalAnchorPoint_Lcom_scichart_charting_visuals_annotations_VerticalAnchorPoint_Handler")]
			set {
				const string __id = "setVerticalAnchorPoint.(Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value's Handle goes to Java, and the wrapper is kept alive until the
					// call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation", DoNotGenerateAcw=true)]
	internal class AnchorPointAnnotationInvoker : AnchorPointAnnotation {

		/// <summary>
		/// Attaches to an existing Java annotation; this type never allocates one.
		/// </summary>
		public AnchorPointAnnotationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Registered with the Invoker type so calls on it dispatch virtually to the Java object's
		/// real class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/annotations/AnchorPointAnnotation", typeof (AnchorPointAnnotationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker type for the dispatch check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnchorPointAnnotation']/method[@name='initPlacementStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.strategyManager.CoordinateSystem']]"
		[global::Android.Runtime.Register ("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy InitPlacementStrategy (global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem)
		{
			// Implements the abstract InitPlacementStrategy by calling the Java method, so a
			// wrapped Java annotation supplies its own strategy.
			const string __id = "initPlacementStrategy.(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newCoordinateSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newCoordinateSystem).Handle);
				// InvokeAbstractObjectMethod always dispatches virtually, since an abstract method
				// has no body on this class to call non-virtually.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped as the strategy interface; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the coordinate system wrapper alive until the Java call returns.
				GC.KeepAlive (newCoordinateSystem);
			}
		}

	}
}
