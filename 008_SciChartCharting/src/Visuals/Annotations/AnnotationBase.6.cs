using Android.Runtime;
using SciChart.Charting.Visuals.Layout;
using System;

namespace SciChart.Charting.Visuals.Annotations
{
    // Wraps Java com.scichart.charting.visuals.annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase
    public abstract partial class AnnotationBase
    {
        public abstract partial class CartesianAnnotationPlacementStrategyBase
        {
            /// <summary>
            /// Asks the Java side whether a single pixel coordinate is valid for a canvas dimension
            /// of canvasMeasurement pixels. It uses a nonvirtual call, so the Java base
            /// implementation always runs, even when a managed subclass overrides the method.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("isCoordinateValid", "(FI)Z", "")]
            protected unsafe bool IsCoordinateValid(float coord, int canvasMeasurement)
            {
                const global::System.String __id = "isCoordinateValid.(FI)Z";
                try
                {
                    // The arguments are built on the stack in the order of the JNI signature
                    // "(FI)Z", float first and then int. Reordering them would pass the wrong
                    // values to Java.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    __args[0] = new global::Java.Interop.JniArgumentValue(coord);
                    __args[1] = new global::Java.Interop.JniArgumentValue(canvasMeasurement);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
                    return __rm;
                }
                finally
                {
                }
            }

            /// <summary>
            /// This runs when Java dispatches isInBounds to a managed override. The delegate is
            /// created once and cached, so later registrations reuse the same instance.
            /// </summary>
            static Delegate GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler()
            {
                if (cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ is null)
                    cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
                return cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            }

            /// <summary>
            /// This is the entry point for calls from Java. It wraps the incoming handles without
            /// taking ownership of them, so Java keeps its local references. The null-forgiving
            /// operators assume Java never passes null here.
            /// </summary>
            static bool n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_annotationsSurface)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var coordinates = global::Java.Lang.Object.GetObject<AnnotationCoordinates>(native_coordinates, JniHandleOwnership.DoNotTransfer)!;
                var annotationsSurface = global::Java.Lang.Object.GetObject<IAnnotationSurface>(native_annotationsSurface, JniHandleOwnership.DoNotTransfer)!;
                bool __ret = __this.IsInBounds(coordinates, annotationsSurface);
                return __ret;
            }

            /// <summary>
            /// Calls isInBounds as a virtual method, so a Java subclass override is honoured. The
            /// JNI signature string must match the Java method exactly, or the method lookup fails
            /// at runtime.
            /// </summary>
            [global::Android.Runtime.Register("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
            public override unsafe bool IsInBounds(AnnotationCoordinates coordinates, IAnnotationSurface annotationsSurface)
            {
                const global::System.String __id = "isInBounds.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    // A null managed argument is sent to Java as a null reference (IntPtr.Zero)
                    // rather than throwing on the managed side.
                    __args[0] = new global::Java.Interop.JniArgumentValue((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object)coordinates).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((annotationsSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotationsSurface).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the managed wrappers reachable until the Java call returns, so their
                    // handles in __args cannot be collected mid-call.
                    GC.KeepAlive(coordinates);
                    GC.KeepAlive(annotationsSurface);
                }
            }

            static Delegate GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler()
            {
                if (cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ is null)
                    cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>)n_MoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
                return cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            }

            /// <summary>
            /// Forwards a Java-originated move request, along with its pixel offsets, to the
            /// managed MoveAnnotationTo override.
            /// </summary>
            static void n_MoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var coordinates = global::Java.Lang.Object.GetObject<AnnotationCoordinates>(native_coordinates, JniHandleOwnership.DoNotTransfer)!;
                var annotationSurface = global::Java.Lang.Object.GetObject<IAnnotationSurface>(native_annotationSurface, JniHandleOwnership.DoNotTransfer)!;
                __this.MoveAnnotationTo(coordinates, horizontalOffset, verticalOffset, annotationSurface);
            }

            [global::Android.Runtime.Register("moveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
            public override unsafe void MoveAnnotationTo(AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, IAnnotationSurface annotationSurface)
            {
                const global::System.String __id = "moveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
                try
                {
                    // There are four slots, matching "(L...;FFL...;)V": coordinates, horizontal
                    // offset, vertical offset, then the surface.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                    __args[0] = new global::Java.Interop.JniArgumentValue((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object)coordinates).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue(horizontalOffset);
                    __args[2] = new global::Java.Interop.JniArgumentValue(verticalOffset);
                    __args[3] = new global::Java.Interop.JniArgumentValue((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotationSurface).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(coordinates);
                    GC.KeepAlive(annotationSurface);
                }
            }

            static Delegate GetMoveBasePointTo_FFIHandler()
            {
                if (cb_moveBasePointTo_FFI is null)
                    cb_moveBasePointTo_FFI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, int>)n_MoveBasePointTo_FFI);
                return cb_moveBasePointTo_FFI;
            }

            /// <summary>
            /// index selects which base point of the annotation moves to (xCoord, yCoord). Its
            /// valid range is enforced on the Java side.
            /// </summary>
            static void n_MoveBasePointTo_FFI(IntPtr jnienv, IntPtr native__this, float xCoord, float yCoord, int index)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.MoveBasePointTo(xCoord, yCoord, index);
            }

            [global::Android.Runtime.Register("moveBasePointTo", "(FFI)V", "GetMoveBasePointTo_FFIHandler")]
            public override unsafe void MoveBasePointTo(float xCoord, float yCoord, int index)
            {
                // The finally block is empty because every argument is a primitive, so there are
                // no wrappers to keep alive.
                const global::System.String __id = "moveBasePointTo.(FFI)V";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                    __args[0] = new global::Java.Interop.JniArgumentValue(xCoord);
                    __args[1] = new global::Java.Interop.JniArgumentValue(yCoord);
                    __args[2] = new global::Java.Interop.JniArgumentValue(index);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }

            static Delegate GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler()
            {
                if (cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ is null)
                    cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, IntPtr, IntPtr>)n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_);
                return cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
            }

            /// <summary>
            /// The returned adorner action is handed to Java as a new local reference. When the
            /// result is null, a zero handle is returned.
            /// </summary>
            static IntPtr n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_(IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_relativeTo)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var relativeTo = global::Java.Lang.Object.GetObject<IAdornerLayer>(native_relativeTo, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Runtime.IJavaObject __result = __this.SelectAdornerActionForPoint(x, y, relativeTo);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
            }

            [global::Android.Runtime.Register("selectAdornerActionForPoint", "(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
            public override unsafe IAnnotationAdornerAction SelectAdornerActionForPoint(float x, float y, IAdornerLayer relativeTo)
            {
                const global::System.String __id = "selectAdornerActionForPoint.(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                    __args[0] = new global::Java.Interop.JniArgumentValue(x);
                    __args[1] = new global::Java.Interop.JniArgumentValue(y);
                    __args[2] = new global::Java.Interop.JniArgumentValue((relativeTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)relativeTo).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // Takes ownership of the returned local reference, so the wrapper releases it.
                    // Passing DoNotTransfer here would leak it.
                    return global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    GC.KeepAlive(relativeTo);
                }
            }

            static Delegate GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler()
            {
                if (cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ is null)
                    cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
                return cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
            }

            /// <summary>
            /// Lets Java ask a managed override to rebuild the selection outline into the supplied
            /// Path.
            /// </summary>
            static void n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectionPath, IntPtr native_annotationCoordinates)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var selectionPath = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path>(native_selectionPath, JniHandleOwnership.DoNotTransfer)!;
                var annotationCoordinates = global::Java.Lang.Object.GetObject<AnnotationCoordinates>(native_annotationCoordinates, JniHandleOwnership.DoNotTransfer)!;
                __this.UpdateSelectionOverlay(selectionPath, annotationCoordinates);
            }

            /// <summary>
            /// This method is protected virtual rather than an override, so subclasses may replace
            /// how the selection outline is drawn.
            /// </summary>
            [global::Android.Runtime.Register("updateSelectionOverlay", "(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
            protected virtual unsafe void UpdateSelectionOverlay(global::Android.Graphics.Path selectionPath, AnnotationCoordinates annotationCoordinates)
            {
                const global::System.String __id = "updateSelectionOverlay.(Landroid/graphics/Path;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    __args[0] = new global::Java.Interop.JniArgumentValue((selectionPath == null) ? IntPtr.Zero : ((global::Java.Lang.Object)selectionPath).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotationCoordinates).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(selectionPath);
                    GC.KeepAlive(annotationCoordinates);
                }
            }

            /// <summary>
            /// Binds this type to the nested Java class; the "$" separates the inner class name.
            /// Every method id above is resolved against this class.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", typeof(AnnotationBase.CartesianAnnotationPlacementStrategyBase));
        }

        /// <summary>
        /// This is the concrete peer used when Java hands back an instance whose managed type is
        /// the abstract base. DoNotGenerateAcw stops a Java callable wrapper from being generated
        /// for it.
        /// </summary>
        [global::Android.Runtime.Register("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", DoNotGenerateAcw = true)]
        internal class CartesianAnnotationPlacementStrategyBaseInvoker : CartesianAnnotationPlacementStrategyBase
        {
            public CartesianAnnotationPlacementStrategyBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// placeAnnotation is abstract in Java, so the invoker calls it through an abstract
            /// dispatch on the existing Java object.
            /// </summary>
            [global::Android.Runtime.Register("placeAnnotation", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V", "GetPlaceAnnotation_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_layout_CanvasLayout_LayoutParams_Handler")]
            public override unsafe void PlaceAnnotation(AnnotationCoordinates coordinates, CanvasLayout.LayoutParams layoutParams)
            {
                const global::System.String __id = "placeAnnotation.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/layout/CanvasLayout$LayoutParams;)V";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    __args[0] = new global::Java.Interop.JniArgumentValue((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object)coordinates).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object)layoutParams).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(coordinates);
                    GC.KeepAlive(layoutParams);
                }
            }

            /// <summary>
            /// The "new" keyword hides the base _members, so the invoker's members map to the
            /// invoker type while pointing at the same Java class.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", typeof(AnnotationBase.CartesianAnnotationPlacementStrategyBaseInvoker));
        }
    }
}
