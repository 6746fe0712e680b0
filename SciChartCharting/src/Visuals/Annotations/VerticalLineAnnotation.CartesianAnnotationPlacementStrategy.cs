/*
 * Wraps a Java placement-strategy object for the vertical line annotation, so managed code can
 * construct it and call, or override, five protected drawing, hit-test and label-placement hooks.
 * Calls from C# pack arguments into JNI values and invoke the Java method through the shared
 * _members table. Calls from Java enter through static n_ callbacks, which find the managed peer
 * and dispatch to the C# virtual method. The cb_ fields cache those callback delegates once they
 * are built. GC.KeepAlive calls hold managed arguments until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	public partial class VerticalLineAnnotation : global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation.CartesianAnnotationPlacementStrategy']"
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/VerticalLineAnnotation$CartesianAnnotationPlacementStrategy", DoNotGenerateAcw=true)]
		protected internal class CartesianAnnotationPlacementStrategy : global::SciChart.Charting.Visuals.Annotations.LineAnnotationWithLabelsBase.CartesianAnnotationWithLabelsPlacementStrategyBase {

			/// <summary>
			/// JNI descriptor for the nested Java class, keyed by its binary name with the '$'
			/// separator. Constructor and method lookups in this class go through it, and 'new'
			/// hides the inherited table so they resolve against this class and not a parent.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/VerticalLineAnnotation$CartesianAnnotationPlacementStrategy", typeof (CartesianAnnotationPlacementStrategy));

			/// <summary>
			/// Raw JNI class handle of the bound Java class, read from the same descriptor.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the runtime this class's descriptor, so JNI calls made on an instance use this
			/// class's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the bound Java class and its managed
			/// counterpart to the runtime.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer says whether this wrapper takes
			/// over the JNI reference or leaves it with the caller.
			/// </summary>
			protected CartesianAnnotationPlacementStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalLineAnnotation.CartesianAnnotationPlacementStrategy']/constructor[@name='VerticalLineAnnotation.CartesianAnnotationPlacementStrategy' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.VerticalLineAnnotation'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/VerticalLineAnnotation;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategy (global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation? annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this wrapper, and
				// creating a second one would leave two Java objects for one managed peer.
				if (Handle != IntPtr.Zero)
					return;

				// JNI signature of the Java constructor: a VerticalLineAnnotation and a boolean,
				// returning void.
				const string __id = "(Lcom/scichart/charting/visuals/annotations/VerticalLineAnnotation;Z)V";
				var __args = stackalloc JniArgumentValue [2];
				// A null annotation is sent as a null JNI reference rather than failing here.
				__args [0] = new JniArgumentValue ((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
				__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
				// Creation runs in three steps. StartCreateInstance obtains a reference for the
				// runtime type of this, which may be a managed subclass. SetHandle binds it and
				// takes ownership of the local reference. Only then does FinishCreateInstance run
				// the Java constructor, so the wrapper is already bound if that constructor calls
				// back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the annotation wrapper reachable until the Java constructor returns,
				// because only its raw handle sits in __args.
				GC.KeepAlive (annotation);
			}

			/// <summary>
			/// Cached callback delegate for createAdornerActionForAnnotationLabel; it stays null
			/// until the handler below is first asked for it.
			/// </summary>
			static Delegate? cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on CreateAdornerActionForAnnotationLabel; the
			/// runtime asks it for the delegate that binds the Java method to managed code.
			/// </summary>
			static Delegate GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler ()
			{
				// Built once and then reused. The Func shape is JNI env, Java this and label
				// handle in, result handle out.
				if (cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ == null)
					cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_);
				return cb_createAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_;
			}

			/// <summary>
			/// Entry point from Java. It wraps the raw handles without taking ownership, since the
			/// references belong to the JNI call, then calls the virtual C# method so that a
			/// managed override runs.
			/// </summary>
			static IntPtr n_CreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var label = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationLabel> (native_label, JniHandleOwnership.DoNotTransfer)!;
				// The managed result goes back to Java as a new local reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForAnnotationLabel (label));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds this override to the Java method name and signature, and names the handler
			/// getter above.
			/// </summary>
			[Register ("createAdornerActionForAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationLabel_Handler")]
			protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationLabel label)
			{
				// Lookup key made of the Java method name, a dot, then its JNI signature.
				const string __id = "createAdornerActionForAnnotationLabel.(Lcom/scichart/charting/visuals/annotations/AnnotationLabel;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				// Runs the Java method through the descriptor and gets back a local reference to
				// the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to the returned wrapper, which then
				// owns and releases it.
				var __ret = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				// The label must outlive the JNI call, because the call saw only its handle.
				GC.KeepAlive (label);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the drawResizingGrips callback, built on first request.
			/// </summary>
			static Delegate? cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// Uses Action rather than Func because the Java method returns void.
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// Java calls this with a canvas and coordinates. Both are wrapped without ownership
			/// and handed to the C# DrawResizingGrips, so a managed override does the drawing.
			/// </summary>
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
				var annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer)!;
				__this.DrawResizingGrips (canvas, annotationCoordinates);
			}
#pragma warning restore 0169

			[Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void DrawResizingGrips (global::Android.Graphics.Canvas? canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? annotationCoordinates)
			{
				// Key for a void method taking an Android Canvas and an AnnotationCoordinates.
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null canvas or null coordinates become null JNI references; this wrapper adds
				// no null checks of its own.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
				// No result comes back, so there is no reference to wrap or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Both arguments stay reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive (canvas);
				GC.KeepAlive (annotationCoordinates);
			}

			/// <summary>
			/// Cached delegate for the getResizingGripHitIndex callback.
			/// </summary>
			static Delegate? cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				// The delegate carries two float coordinates by value between the handles and
				// returns the grip index as an int.
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// The floats arrive as plain values; only the coordinates handle needs wrapping before
			/// the C# method is called.
			/// </summary>
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer)!;
				// The int from the managed method goes back to Java unchanged.
				return __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
			}
#pragma warning restore 0169

			[Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				// Signature FF...I means two floats, then an AnnotationCoordinates, returning an
				// int.
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The hit point fills the first two slots as is: a touch at (120.5, 40) is sent as
				// 120.5f and 40f.
				__args [0] = new JniArgumentValue (hitPointX);
				__args [1] = new JniArgumentValue (hitPointY);
				// The coordinates parameter is declared non-nullable here but is still checked for
				// null before its handle is taken.
				__args [2] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
				// An int result needs no unwrapping and holds no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// Only the coordinates object needs KeepAlive, because the floats were copied into
				// __args.
				GC.KeepAlive (annotationCoordinates);
				return __rm;
			}

			/// <summary>
			/// Cached delegate for the placeAnnotationLabel callback.
			/// </summary>
			static Delegate? cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_;
#pragma warning disable 0169
			static Delegate GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler ()
			{
				// Five handles in: JNI env, Java this, then coordinates, layout params and label
				// placement.
				if (cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ == null)
					cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_);
				return cb_placeAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_;
			}

			/// <summary>
			/// Wraps the three arguments and forwards them to the C# PlaceAnnotationLabel, so a
			/// managed override runs in place of the Java body.
			/// </summary>
			static void n_PlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams, IntPtr native_labelPlacement)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer)!;
				var layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer)!;
				var labelPlacement = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (native_labelPlacement, JniHandleOwnership.DoNotTransfer)!;
				__this.PlaceAnnotationLabel (coordinates, layoutParams, labelPlacement);
			}
#pragma warning restore 0169

			[Register ("placeAnnotationLabel", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V", "GetPlaceAnnotationLabel_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Lcom_scichart_charting_visuals_annotations_LabelPlacement_Handler")]
			protected override unsafe void PlaceAnnotationLabel (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams? layoutParams, global::SciChart.Charting.Visuals.Annotations.LabelPlacement? labelPlacement)
			{
				// The '$' in the signature marks LayoutParams as a class nested in CanvasLayout.
				const string __id = "placeAnnotationLabel.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;Lcom/scichart/charting/visuals/annotations/LabelPlacement;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The order of __args must match the signature: coordinates, then layout params,
				// then label placement.
				__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
				__args [2] = new JniArgumentValue ((labelPlacement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPlacement).Handle);
				// Void call; afterwards the three wrappers are kept alive until it has returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (layoutParams);
				GC.KeepAlive (labelPlacement);
			}

			/// <summary>
			/// Cached delegate for the updateSelectionOverlay callback.
			/// </summary>
			static Delegate? cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			static Delegate GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}

			/// <summary>
			/// Java passes a Path and coordinates; the C# method receives wrappers of those Java
			/// objects.
			/// </summary>
			static void n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionPath, IntPtr native_coordinates)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalLineAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var selectionPath = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (native_selectionPath, JniHandleOwnership.DoNotTransfer)!;
				var coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateSelectionOverlay (selectionPath, coordinates);
			}
#pragma warning restore 0169

			[Register ("updateSelectionOverlay", "(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected override unsafe void UpdateSelectionOverlay (global::Android.Graphics.Path? selectionPath, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates? coordinates)
			{
				// Key for a void method taking an Android Path and an AnnotationCoordinates.
				const string __id = "updateSelectionOverlay.(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((selectionPath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectionPath).Handle);
				__args [1] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				// Forwards the path and coordinates handles to the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (selectionPath);
				GC.KeepAlive (coordinates);
			}
		}
	}
}
