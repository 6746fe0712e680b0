/*
 * Exposes a Java axis-marker annotation class, with its nested Cartesian placement strategy, to
 * .NET code through JNI. Calls from managed code pack their arguments into stack-allocated
 * JniArgumentValue arrays and invoke the Java member by a "name.signature" id. Each class resolves
 * those ids through its own static _members table. The static n_ callbacks carry calls the other
 * way, so Java can reach managed overrides; each callback delegate is built once by its
 * Get...Handler method and cached in a static field. Constructors create the Java peer only when
 * no handle exists yet, in the order Start, SetHandle, Finish. GC.KeepAlive after each call keeps
 * argument wrappers reachable until Java has used their handles.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core.Framework;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.StrategyManager;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.Annotations
{
    /// <summary>
    /// Register ties this managed type to the Java class by its JNI name. DoNotGenerateAcw means no
    /// Java callable wrapper is emitted for this type itself, so instances bind to the existing
    /// Java class rather than to a new Java subclass.
    /// </summary>
    [Register("com/scichart/charting/visuals/annotations/AxisMarkerAnnotation", DoNotGenerateAcw = true)]
    public class AxisMarkerAnnotation : AnchorPointAnnotation
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']"
        [Register("com/scichart/charting/visuals/annotations/AxisMarkerAnnotation$CartesianAnnotationPlacementStrategy", DoNotGenerateAcw = true)]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[] {"T extends com.scichart.charting.visuals.annotations.AxisMarkerAnnotation"})]
        protected internal class CartesianAnnotationPlacementStrategy : global::SciChart.Charting.Visuals.Annotations.AnchorPointAnnotation.CartesianAnchorPointAnnotationPlacementStrategyBase
        {
            // Each of these six static fields holds the delegate that its matching Get...Handler
            // method builds on first request. They start null, and once set they are reused for
            // every later registration of the same Java method.
            static Delegate cb_createAdornerActionForResizingGripWithIndex_III;
            static Delegate cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
            static Delegate cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
            static Delegate cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            static Delegate cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            static Delegate cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
            // Returns the JNI class handle held by this nested class's member table. The new
            // modifier hides the inherited class_ref, so code here resolves against the nested
            // Java class named in _members and not against the base strategy's class.
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            // Hands the runtime this class's own member table. The InstanceMethods calls below
            // look up their ids against it, so they bind to the nested Java class even when
            // reached through a base-class reference.
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            // Reports the Java class handle this wrapper level binds. Together with ThresholdType
            // below, it tells the Java.Lang.Object machinery where the bound hierarchy stops and
            // managed subclasses begin.
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            // Reports the managed type registered with _members. For an instance of a managed
            // subclass it differs from GetType(), which is how the runtime tells the bound class
            // apart from user subclasses.
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            // Used when the runtime wraps a Java object that already exists. transfer says whether
            // this wrapper takes over the given reference or only borrows it; no new Java object
            // is created.
            protected CartesianAnnotationPlacementStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation$CartesianAnnotationPlacementStrategy']/constructor[@name='AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.annotations.AxisMarkerAnnotation'] and parameter[2][@type='boolean']]"
            [Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/AxisMarkerAnnotation;Z)V", "")]
            [global::Java.Interop.JavaTypeParameters(new global::System.String[] {"T = com.scichart.charting.visuals.annotations.AxisMarkerAnnotation"})]
            protected unsafe CartesianAnnotationPlacementStrategy (global::Java.Lang.Object annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means the peer already exists, for instance when Java created
                // the object and the runtime is activating its managed side. Returning here avoids
                // building a second Java instance.
                if (Handle != IntPtr.Zero)
                    return;

                // Turns the managed annotation into a new local JNI reference. That reference must
                // stay valid through both create calls and is released in the finally block
                // whether or not creation throws.
                IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
                try {
                    // The two slots follow the "(L...AxisMarkerAnnotation;Z)V" signature: the
                    // annotation object first, then the boolean clip flag. Reordering them would
                    // pass values into the wrong Java parameters.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_annotation);
                    __args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
                    // StartCreateInstance returns the reference for the new Java object, using
                    // GetType() so a managed subclass is created through its own Java type.
                    // SetHandle has to run before FinishCreateInstance runs the Java constructor,
                    // so that any call the constructor makes back into a managed override finds
                    // this instance already bound.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AxisMarkerAnnotation;Z)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/annotations/AxisMarkerAnnotation;Z)V", this, __args);
                } finally {
                    // Frees the local reference made above, even if creation failed. KeepAlive
                    // holds the managed annotation wrapper reachable until this point, so it
                    // cannot be collected while Java is still reading its handle.
                    JNIEnv.DeleteLocalRef (native_annotation);
                    GC.KeepAlive (annotation);
                }
            }

            // The Register attribute on CreateAdornerActionForResizingGripWithIndex names this
            // method. The runtime calls it when a managed subclass overrides that method and its
            // native entry point has to be registered with Java.
            private static Delegate GetCreateAdornerActionForResizingGripWithIndex_IIIHandler ()
            {
                if (cb_createAdornerActionForResizingGripWithIndex_III == null)
                    cb_createAdornerActionForResizingGripWithIndex_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_CreateAdornerActionForResizingGripWithIndex_III);
                return cb_createAdornerActionForResizingGripWithIndex_III;
            }

            // Entry point for Java calling into managed code. It finds the managed peer for
            // native__this without taking ownership (DoNotTransfer), then calls the virtual method
            // so a subclass override runs. The result goes back to Java as a new local reference.
            static IntPtr n_CreateAdornerActionForResizingGripWithIndex_III (IntPtr jnienv, IntPtr native__this, int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
            {
                global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForResizingGripWithIndex (resizingGripIndex, resizingGripXOffset, resizingGripYOffset));
            }

            // Managed-to-Java direction: it passes the grip index and the two pixel offsets, in
            // the "(III)" order, to the Java method and wraps the returned object.
            // TransferLocalRef hands the returned local reference to the wrapper, so it is not
            // freed here.
            [Register ("createAdornerActionForResizingGripWithIndex", "(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForResizingGripWithIndex_IIIHandler")]
            protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForResizingGripWithIndex (int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
            {
                // The id is the Java method name joined to its JNI signature by a dot. _members
                // uses it to look up and cache the method id, so it must match the Java
                // declaration exactly or the lookup fails at run time.
                const string __id = "createAdornerActionForResizingGripWithIndex.(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (resizingGripIndex);
                __args [1] = new JniArgumentValue (resizingGripXOffset);
                __args [2] = new JniArgumentValue (resizingGripYOffset);
                try {
                    // The virtual invoke lets Java.Interop use plain virtual dispatch for the
                    // bound type and nonvirtual dispatch when this is a managed subclass. A base
                    // call from an override therefore reaches the Java implementation instead of
                    // calling back into the override.
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Cached factory for the drawResizingGrips callback delegate. Its Action signature
            // takes JNI env, this, canvas and coordinates, all as raw pointers, with no return
            // value.
            private static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
            {
                if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
                    cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
                return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
            }

            // Wraps the Java canvas and coordinates as managed objects without taking ownership,
            // since Java still owns those references. It then runs DrawResizingGrips, which may be
            // a managed override.
            static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
            {
                global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
                __this.DrawResizingGrips (canvas, annotationCoordinates);
            }

            // Forwards drawing of the resizing grips to the Java method. The canvas comes first
            // and the annotation coordinates second, matching the
            // "(Landroid/graphics/Canvas;L...AnnotationCoordinates;)V" signature.
            [Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
            protected override unsafe void DrawResizingGrips (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
            {
                const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null argument is passed as IntPtr.Zero, which Java receives as null. Non-null
                // arguments lend their existing handle rather than making a new reference, so
                // there is nothing to delete afterwards. The KeepAlive calls are what keep those
                // handles valid through the call.
                __args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
                __args [1] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                GC.KeepAlive (canvas);
                GC.KeepAlive (annotationCoordinates);
            }

            // Cached factory for the getResizingGripHitIndex callback. The Func's last type
            // argument, int, is the hit index returned to Java.
            private static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
            {
                if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
                    cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
                return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
            }

            // Java passes the touch point as two floats plus a coordinates reference. Only the
            // coordinates need wrapping; the floats arrive as plain values and go straight to
            // GetResizingGripHitIndex.
            static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
            {
                global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
                return __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
            }

            // Asks the Java side which resizing grip, if any, lies under the point (hitPointX,
            // hitPointY) for the given annotation coordinates. The two floats come before the
            // object, as the "(FFL...;)I" signature requires.
            [Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
            protected override unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
            {
                const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (hitPointX);
                __args [1] = new JniArgumentValue (hitPointY);
                __args [2] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
                // The result is stored first so that KeepAlive on annotationCoordinates comes
                // after the Java call has finished reading its handle. Only then is the index
                // returned.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                GC.KeepAlive (annotationCoordinates);
                return __rm;
            }

            // Cached factory for the internalMoveAnnotationTo callback. The Action takes JNI env,
            // this, coordinates, two float offsets and the surface.
            private static Delegate GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
            {
                if (cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
                    cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
                return cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            }

            // Unwraps the coordinates and the annotation surface from Java references without
            // owning them. It then calls InternalMoveAnnotationTo with the two offsets in the
            // order Java passed them.
            static void n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
            {
                global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
                __this.InternalMoveAnnotationTo (coordinates, horizontalOffset, verticalOffset, annotationSurface);
            }

            // Asks Java to move the annotation. The four slots follow the signature: coordinates,
            // horizontalOffset, verticalOffset, then the annotation surface. Swapping the two
            // floats would swap horizontal and vertical movement with no error.
            [Register ("internalMoveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
            protected override unsafe void InternalMoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface)
            {
                const string __id = "internalMoveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                __args [1] = new JniArgumentValue (horizontalOffset);
                __args [2] = new JniArgumentValue (verticalOffset);
                __args [3] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                GC.KeepAlive (coordinates);
                GC.KeepAlive (annotationSurface);
            }

            // Cached factory for the isInBounds callback. The bool return type of the Func becomes
            // the Java boolean result.
            private static Delegate GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
            {
                if (cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
                    cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
                return cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            }

            // Unwraps coordinates and surface, then returns IsInBounds from the managed peer,
            // which may be a subclass override, straight back to Java as a boolean.
            static bool n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_annotationsSurface)
            {
                global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationsSurface, JniHandleOwnership.DoNotTransfer);
                return __this.IsInBounds (coordinates, annotationsSurface);
            }

            // Unlike the protected members above, this override is public. It asks Java whether
            // the coordinates fall within the annotation surface, returning the "Z" result as a
            // bool.
            [Register ("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
            public override unsafe bool IsInBounds (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationsSurface)
            {
                const string __id = "isInBounds.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                __args [1] = new JniArgumentValue ((annotationsSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationsSurface).Handle);
                // Holding the result in __rm lets both KeepAlive calls run after Java has used the
                // two handles, and before the method returns.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                GC.KeepAlive (coordinates);
                GC.KeepAlive (annotationsSurface);
                return __rm;
            }

            // Cached factory for the placeAnnotation callback, which takes the coordinates and the
            // layout parameters as pointers and returns nothing.
            private static Delegate GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler ()
            {
                if (cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ == null)
                    cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_);
                return cb_placeAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_;
            }

            // Wraps the coordinates and the CanvasLayout.LayoutParams reference and calls
            // PlaceAnnotation, so a managed override can position the view.
            static void n_PlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_layoutParams)
            {
                global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
                global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams> (native_layoutParams, JniHandleOwnership.DoNotTransfer);
                __this.PlaceAnnotation (coordinates, layoutParams);
            }

            // Passes the coordinates and layout parameters to Java to place the annotation. In the
            // JNI signature the nested Java class is written CanvasLayout$LayoutParams, while the
            // managed type uses a dot.
            [Register ("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
            public override unsafe void PlaceAnnotation (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, global::SciChart.Charting.Visuals.Layout.CanvasLayout.LayoutParams layoutParams)
            {
                const string __id = "placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                __args [1] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                GC.KeepAlive (coordinates);
                GC.KeepAlive (layoutParams);
            }

            // Member table for the nested strategy, keyed by the Java name with '$' for nesting
            // and by the managed type. Every id lookup, class_ref and ThresholdType in this class
            // reads from it, and it is built once when the class is first used.
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AxisMarkerAnnotation$CartesianAnnotationPlacementStrategy", typeof (global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation.CartesianAnnotationPlacementStrategy));
        }

        /// <summary>
        /// Holds the one callback delegate the outer class needs, for initPlacementStrategy. It
        /// stays null until its Get...Handler is first called.
        /// </summary>
        static Delegate cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;

        /// <summary>
        /// This reads a Java instance field, not a getter. The id is the field name joined to its
        /// type descriptor by a dot, and the getter wraps the returned local reference, taking
        /// ownership through TransferLocalRef.
        /// </summary>
        [Register ("fontStyleProperty")]
        protected global::SciChart.Core.Framework.SmartProperty FontStyleProperty {
            get {
                const string __id = "fontStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "fontStyleProperty.Lcom/scichart/core/framework/SmartProperty;";
                // The setter makes a new local reference for the value, stores it into the Java
                // field, and deletes the local reference in finally. The field keeps its own
                // reference on the Java side.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same field-access pattern as FontStyleProperty, bound to the Java field
        /// formattedValueProperty of type SmartProperty.
        /// </summary>
        [Register ("formattedValueProperty")]
        protected global::SciChart.Core.Framework.SmartProperty FormattedValueProperty {
            get {
                const string __id = "formattedValueProperty.Lcom/scichart/core/framework/SmartProperty;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "formattedValueProperty.Lcom/scichart/core/framework/SmartProperty;";
                // The local reference exists only for the duration of SetValue; deleting it in
                // finally keeps JNI local references from piling up when this setter is called
                // repeatedly.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same field-access pattern, for the Java field formattedValueProviderProperty. The
        /// property name must match the Java field exactly, because lookup is by name and
        /// descriptor at run time.
        /// </summary>
        [Register ("formattedValueProviderProperty")]
        protected global::SciChart.Core.Framework.SmartProperty FormattedValueProviderProperty {
            get {
                const string __id = "formattedValueProviderProperty.Lcom/scichart/core/framework/SmartProperty;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "formattedValueProviderProperty.Lcom/scichart/core/framework/SmartProperty;";
                // As in the setters above, a local reference is made for the value and released in
                // finally once the field has been written.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern, but the descriptor names SmartPropertyInteger. Both the getter and the
        /// setter id must use that type, or the field lookup fails.
        /// </summary>
        [Register ("markerPointWidthProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyInteger MarkerPointWidthProperty {
            get {
                const string __id = "markerPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyInteger;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "markerPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyInteger;";
                // Local reference for the new SmartPropertyInteger value, released in finally
                // after the field write.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Outer-class counterpart of the nested class_ref: it returns the JNI handle of the
        /// axis-marker annotation class itself.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the outer member table, so members declared in this class resolve against the
        /// outer Java class and not the base anchor-point annotation.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle for this level of the hierarchy, consulted together with ThresholdType
        /// when dispatching calls on this type and its subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type bound to the Java class, read from _members; a managed subclass of this
        /// annotation reports a different GetType() than this.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java annotation; used by the runtime when Java hands an instance to
        /// managed code.
        /// </summary>
        protected AxisMarkerAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']/constructor[@name='AxisMarkerAnnotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AxisMarkerAnnotation (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a peer handle is already attached, so activation from Java does
            // not create a duplicate object.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The context's existing handle is lent to Java, or IntPtr.Zero for null. The
            // KeepAlive at the end keeps the context wrapper reachable until the constructor call
            // returns.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // The same signature string must be given to both Start and Finish, and it must match
            // the one-slot argument array; otherwise a different Java constructor would be
            // selected or the lookup would fail.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            GC.KeepAlive (context);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']/constructor[@name='AxisMarkerAnnotation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe AxisMarkerAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the other constructors: an already-bound instance gets no second Java
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            // Two slots, context then attribute set, matching
            // "(Landroid/content/Context;Landroid/util/AttributeSet;)V". A null attribute set is
            // passed to Java as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            GC.KeepAlive (context);
            GC.KeepAlive (attrs);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']/constructor[@name='AxisMarkerAnnotation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe AxisMarkerAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the instance was activated from an existing Java object.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            // defStyleAttr is an int passed by value, so it needs no reference cleanup or
            // KeepAlive, unlike the two object arguments.
            __args [2] = new JniArgumentValue (defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            GC.KeepAlive (context);
            GC.KeepAlive (attrs);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']/constructor[@name='AxisMarkerAnnotation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
        public unsafe AxisMarkerAnnotation (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Guard shared by every constructor here: a non-zero Handle means the peer already
            // exists.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            __args [2] = new JniArgumentValue (defStyleAttr);
            // defStyleRes fills the fourth slot, matching the "II" at the end of the signature,
            // after defStyleAttr.
            __args [3] = new JniArgumentValue (defStyleRes);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
            GC.KeepAlive (context);
            GC.KeepAlive (attrs);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']/method[@name='getAxis' and count(parameter)=0]"
        public unsafe global::SciChart.Charting.Visuals.Axes.IAxis Axis {
            // A read-only wrapper over the Java getAxis. The nonvirtual invoke always runs this
            // Java class's implementation, since the managed property is not virtual and no
            // override could be reached through it.
            [Register ("getAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetAxisHandler")]
            get {
                const string __id = "getAxis.()Lcom/scichart/charting/visuals/axes/IAxis;";
                try {
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AxisMarkerAnnotation']/method[@name='getAxisInfo' and count(parameter)=0]"
        public unsafe global::SciChart.Charting.Visuals.Axes.AxisInfo AxisInfo {
            // Read-only wrapper over getAxisInfo. It is invoked nonvirtually like Axis, and the
            // returned local reference is owned by the new wrapper.
            [Register ("getAxisInfo", "()Lcom/scichart/charting/visuals/axes/AxisInfo;", "GetGetAxisInfoHandler")]
            get {
                const string __id = "getAxisInfo.()Lcom/scichart/charting/visuals/axes/AxisInfo;";
                try {
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Get and set map to the Java getFontStyle and setFontStyle, both invoked nonvirtually
        /// against this class.
        /// </summary>
        public unsafe global::SciChart.Drawing.Common.FontStyle FontStyle {
            [Register ("getFontStyle", "()Lcom/scichart/drawing/common/FontStyle;", "GetGetFontStyleHandler")]
            get {
                const string __id = "getFontStyle.()Lcom/scichart/drawing/common/FontStyle;";
                return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFontStyle", "(Lcom/scichart/drawing/common/FontStyle;)V", "GetSetFontStyle_Lcom_scichart_drawing_common_FontStyle_Handler")]
            set {
                const string __id = "setFontStyle.(Lcom/scichart/drawing/common/FontStyle;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The value's existing handle is lent to Java, with null passed as IntPtr.Zero.
                // KeepAlive afterwards keeps it valid until the call returns.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Exposes the Java CharSequence form of the formatted value. FormattedValue below wraps it
        /// as a string.
        /// </summary>
        public unsafe global::Java.Lang.ICharSequence FormattedValueFormatted {
            [Register ("getFormattedValue", "()Ljava/lang/CharSequence;", "GetGetFormattedValueHandler")]
            get {
                const string __id = "getFormattedValue.()Ljava/lang/CharSequence;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFormattedValue", "(Ljava/lang/CharSequence;)V", "GetSetFormattedValue_Ljava_lang_CharSequence_Handler")]
            set {
                const string __id = "setFormattedValue.(Ljava/lang/CharSequence;)V";
                // CharSequence.ToLocalJniHandle makes a new local reference from any
                // ICharSequence. It must be released in finally, unlike the borrowed handles used
                // by the other setters.
                IntPtr native_value = CharSequence.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// String convenience over FormattedValueFormatted, which converts between .NET strings and
        /// the Java CharSequence.
        /// </summary>
        public string FormattedValue {
            // Reads the Java value twice, once for the null test and once for ToString, so that is
            // two JNI calls; a Java null comes back as a managed null.
            get { return FormattedValueFormatted == null ? null : FormattedValueFormatted.ToString (); }
            set {
                // For example, setting "1.5" wraps it in a new Java.Lang.String, passes that to
                // setFormattedValue, and then disposes the temporary wrapper. Null skips the
                // wrapper and passes null to Java.
                var jls_value = value == null ? null : new global::Java.Lang.String (value);
                FormattedValueFormatted = jls_value;
                if (jls_value != null) jls_value.Dispose ();
            }
        }

        /// <summary>
        /// Get and set map to the Java getFormattedValueProvider and setFormattedValueProvider,
        /// invoked nonvirtually.
        /// </summary>
        public unsafe global::SciChart.Charting.Visuals.Annotations.IFormattedValueProvider FormattedValueProvider {
            [Register ("getFormattedValueProvider", "()Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;", "GetGetFormattedValueProviderHandler")]
            get {
                const string __id = "getFormattedValueProvider.()Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;";
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IFormattedValueProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFormattedValueProvider", "(Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;)V", "GetSetFormattedValueProvider_Lcom_scichart_charting_visuals_annotations_IFormattedValueProvider_Handler")]
            set {
                const string __id = "setFormattedValueProvider.(Lcom/scichart/charting/visuals/annotations/IFormattedValueProvider;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Borrowed handle, or IntPtr.Zero for null. KeepAlive keeps the provider wrapper
                // alive until Java has received it.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Int property over getMarkerPointWidth and setMarkerPointWidth. The value crosses JNI as
        /// a plain int, so no references or KeepAlive are involved.
        /// </summary>
        public unsafe int MarkerPointWidth {
            [Register ("getMarkerPointWidth", "()I", "GetGetMarkerPointWidthHandler")]
            get {
                const string __id = "getMarkerPointWidth.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
            [Register ("setMarkerPointWidth", "(I)V", "GetSetMarkerPointWidth_IHandler")]
            set {
                const string __id = "setMarkerPointWidth.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// The Register attribute on InitPlacementStrategy names this method; it is the only
        /// callback factory in the outer class.
        /// </summary>
        private static Delegate GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler ()
        {
            if (cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ == null)
                cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_);
            return cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
        }

        /// <summary>
        /// Lets Java ask a managed subclass for its placement strategy. It unwraps the new
        /// coordinate system, calls the possibly overridden InitPlacementStrategy, and returns the
        /// strategy to Java as a new local reference.
        /// </summary>
        static IntPtr n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newCoordinateSystem)
        {
            global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem = global::Java.Lang.Object.GetObject<global::SciChart.Charting.StrategyManager.CoordinateSystem> (native_newCoordinateSystem, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InitPlacementStrategy (newCoordinateSystem));
        }

        /// <summary>
        /// Returns the placement strategy the Java class builds for a given coordinate system.
        /// Because Java calls it through the callback above, overriding it in managed code changes
        /// which strategy the annotation uses.
        /// </summary>
        [Register ("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
        protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy InitPlacementStrategy (global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem)
        {
            const string __id = "initPlacementStrategy.(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((newCoordinateSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newCoordinateSystem).Handle);
            // The virtual invoke means a base call made from a managed override still reaches the
            // Java implementation. The returned strategy reference is owned by its new wrapper.
            var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (newCoordinateSystem);
            return __rm;
        }

        /// <summary>
        /// Outer member table keyed by the Java class name and this managed type. All outer field,
        /// method and constructor ids, class_ref and ThresholdType resolve through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AxisMarkerAnnotation", typeof (global::SciChart.Charting.Visuals.Annotations.AxisMarkerAnnotation));
    }
}
