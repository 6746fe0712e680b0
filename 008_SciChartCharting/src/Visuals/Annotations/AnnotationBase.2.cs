using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using Object = Java.Lang.Object;
using SciChart.Charting.LayoutManagers;
using SciChart.Charting.StrategyManager;
using SciChart.Charting.Themes;
using SciChart.Charting.Visuals.Axes;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals.Annotations
{
    public abstract partial class AnnotationBase : FrameLayout, ISciChartSurfaceProvider, IJavaObject, global::System.IDisposable, IAnnotation, ILayoutManagerListener, IStrategyManagerListener, IThemeable, IAdornerProvider, SciChart.Core.IServiceProvider, IAttachable, ISuspendable, IAnnotationContainer, IInvalidatableElement, IAnnotationInteractionService
    {
        private static void n_DetachAdorners_Lcom_scichart_charting_visuals_annotations_IAdornerLayer_(IntPtr jnienv, IntPtr native__this, IntPtr native_adornerLayer)
        {
            // DoNotTransfer is used because the JNI caller owns these incoming references. The
            // wrappers must not delete them, or the caller's references would be freed under it.
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAdornerLayer adornerLayer = Object.GetObject<IAdornerLayer>(native_adornerLayer, JniHandleOwnership.DoNotTransfer);
            annotation.DetachAdorners(adornerLayer);
        }

        /// <summary>
        /// The Register name and signature must match the Java method exactly. The third argument
        /// names the static handler getter, and renaming that getter without updating this string
        /// breaks callback registration for managed overrides.
        /// </summary>
        [Register("detachAdorners", "(Lcom/scichart/charting/visuals/annotations/IAdornerLayer;)V", "GetDetachAdorners_Lcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
        protected virtual unsafe void DetachAdorners(IAdornerLayer adornerLayer)
        {
            // The argument block is on the stack, so it is valid only for the duration of the call
            // below. It must never be stored or reused after the call returns.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null layer is sent as IntPtr.Zero, which Java receives as null. The cast to
            // Java.Lang.Object throws InvalidCastException if the implementation is a plain
            // managed class that does not derive from it.
            args[0] = new JniArgumentValue(adornerLayer == null ? IntPtr.Zero : ((Object)adornerLayer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("detachAdorners.(Lcom/scichart/charting/visuals/annotations/IAdornerLayer;)V", this, args);
        }

        private static Delegate GetFromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler()
        {
            // The delegate is created once and kept in a static field so it outlives native
            // registration. If it were collected while Java still held the function pointer, the
            // next callback would fail.
            if (cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ == null)
            {
                cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr, IntPtr>(n_FromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_));
            }
            return cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_;
        }

        /// <summary>
        /// Java calls this static entry point. It looks up the managed peer of the Java object and
        /// dispatches to the virtual method, so a managed override takes effect for calls that
        /// start in Java.
        /// </summary>
        private static IntPtr n_FromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, float coord, IntPtr native_axis)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis axis = Object.GetObject<IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a new local reference to the returned value. A null
            // result becomes a zero handle, which Java receives as null.
            return JNIEnv.ToLocalJniHandle(annotation.FromCoordinate(coord, axis));
        }

        /// <summary>
        /// Because the call is virtual and has a connector, a managed override replaces the Java
        /// behaviour. An override that calls base reaches the Java implementation through the
        /// invocation below.
        /// </summary>
        [Register("fromCoordinate", "(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", "GetFromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler")]
        protected virtual unsafe Java.Lang.IComparable FromCoordinate(float coord, IAxis axis)
        {
            // Arguments go in the order the JNI signature lists them: the float first, then the
            // axis handle.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(coord);
            args[1] = new JniArgumentValue(axis == null ? IntPtr.Zero : ((Object)axis).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("fromCoordinate.(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", this, args);
            // TransferLocalRef gives the wrapper ownership of the local reference the call
            // returned, so it is released once wrapped. Without it, each call would leave one
            // local reference in the JNI table.
            return Object.GetObject<Java.Lang.IComparable>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetFromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler()
        {
            if (cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ == null)
            {
                cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr, IntPtr>(n_FromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_));
            }
            return cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_;
        }

        private static IntPtr n_FromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, float coord, IntPtr native_axis)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis axis = Object.GetObject<IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(annotation.FromRelativeCoordinate(coord, axis));
        }

        [Register("fromRelativeCoordinate", "(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", "GetFromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler")]
        protected virtual unsafe Java.Lang.IComparable FromRelativeCoordinate(float coord, IAxis axis)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(coord);
            args[1] = new JniArgumentValue(axis == null ? IntPtr.Zero : ((Object)axis).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("fromRelativeCoordinate.(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", this, args);
            return Object.GetObject<Java.Lang.IComparable>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getXAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", "")]
        protected unsafe IAxis GetXAxis(string axisId)
        {
            // The Java string is a local reference. It is deleted in the finally block so it is
            // freed even when the Java call throws, and repeated calls do not fill the local
            // reference table.
            IntPtr nativeAxisId = JNIEnv.NewString(axisId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAxisId);
                // The call is nonvirtual and the connector string is empty, so a managed subclass
                // cannot override this lookup for Java callers. The Java base implementation
                // always runs.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getXAxis.(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", this, args);
                return Object.GetObject<IAxis>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAxisId);
            }
        }

        [Register("getYAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", "")]
        protected unsafe IAxis GetYAxis(string axisId)
        {
            IntPtr nativeAxisId = JNIEnv.NewString(axisId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAxisId);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getYAxis.(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", this, args);
                return Object.GetObject<IAxis>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAxisId);
            }
        }

        [Register("hide", "()V", "")]
        public unsafe void Hide()
        {
            // The call is nonvirtual and has no connector, so Java subclasses are bypassed and
            // managed code cannot override hiding.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hide.()V", this, null);
        }

        private static Delegate GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler()
        {
            if (cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ == null)
            {
                cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_));
            }
            return cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
        }

        private static IntPtr n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_(IntPtr jnienv, IntPtr native__this, IntPtr native_newCoordinateSystem)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CoordinateSystem newCoordinateSystem = Object.GetObject<CoordinateSystem>(native_newCoordinateSystem, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(annotation.InitPlacementStrategy(newCoordinateSystem));
        }

        private static Delegate GetInvalidateElementHandler()
        {
            if (cb_invalidateElement == null)
            {
                cb_invalidateElement = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_InvalidateElement));
            }
            return cb_invalidateElement;
        }

        private static void n_InvalidateElement(IntPtr jnienv, IntPtr native__this)
        {
            // The peer is resolved from the Java handle on every callback. No managed reference is
            // cached between calls.
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvalidateElement();
        }

        [Register("invalidateElement", "()V", "GetInvalidateElementHandler")]
        public virtual unsafe void InvalidateElement()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("invalidateElement.()V", this, null);
        }

        private static Delegate GetIsCoordinateValid_FIHandler()
        {
            if (cb_isCoordinateValid_FI == null)
            {
                cb_isCoordinateValid_FI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, int, bool>(n_IsCoordinateValid_FI));
            }
            return cb_isCoordinateValid_FI;
        }

        /// <summary>
        /// The two parameters map to the JNI signature (FI)Z: a float coordinate and an int canvas
        /// measurement. The bool maps to the Java boolean return value.
        /// </summary>
        private static bool n_IsCoordinateValid_FI(IntPtr jnienv, IntPtr native__this, float coord, int canvasMeasurement)
        {
            return Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCoordinateValid(coord, canvasMeasurement);
        }

        [Register("isCoordinateValid", "(FI)Z", "GetIsCoordinateValid_FIHandler")]
        public virtual unsafe bool IsCoordinateValid(float coord, int canvasMeasurement)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(coord);
            args[1] = new JniArgumentValue(canvasMeasurement);
            // The boolean comes back from the Java implementation unless a managed subclass
            // overrides this method.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCoordinateValid.(FI)Z", this, args);
        }

        [Register("getIsEditable", "()Z", "")]
        public unsafe bool GetIsEditable()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getIsEditable.()Z", this, null);
        }

        private static Delegate GetIsPointWithinBounds_FFHandler()
        {
            if (cb_isPointWithinBounds_FF == null)
            {
                cb_isPointWithinBounds_FF = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, float, bool>(n_IsPointWithinBounds_FF));
            }
            return cb_isPointWithinBounds_FF;
        }

        private static bool n_IsPointWithinBounds_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
        {
            return Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPointWithinBounds(x, y);
        }

        /// <summary>
        /// This overload and the three-argument overload below register separate Java signatures
        /// with separate handlers. Overriding one does not change the other.
        /// </summary>
        [Register("isPointWithinBounds", "(FF)Z", "GetIsPointWithinBounds_FFHandler")]
        protected virtual unsafe bool IsPointWithinBounds(float x, float y)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPointWithinBounds.(FF)Z", this, args);
        }

        private static Delegate GetIsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_Handler()
        {
            if (cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_ == null)
            {
                cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, float, IntPtr, bool>(n_IsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_));
            }
            return cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_;
        }

        private static bool n_IsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_(IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_relativeTo)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // relativeTo may arrive as a zero handle, in which case the override receives null.
            IHitTestable relativeTo = Object.GetObject<IHitTestable>(native_relativeTo, JniHandleOwnership.DoNotTransfer);
            return annotation.IsPointWithinBounds(x, y, relativeTo);
        }

        [Register("isPointWithinBounds", "(FFLcom/scichart/core/framework/IHitTestable;)Z", "GetIsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_Handler")]
        protected virtual unsafe bool IsPointWithinBounds(float x, float y, IHitTestable relativeTo)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            // A null relativeTo is passed to Java as null. How Java treats null here is up to the
            // Java implementation.
            args[2] = new JniArgumentValue(relativeTo == null ? IntPtr.Zero : ((Object)relativeTo).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPointWithinBounds.(FFLcom/scichart/core/framework/IHitTestable;)Z", this, args);
        }

        private static Delegate GetMakeInvisibleHandler()
        {
            if (cb_makeInvisible == null)
            {
                cb_makeInvisible = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_MakeInvisible));
            }
            return cb_makeInvisible;
        }

        private static void n_MakeInvisible(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MakeInvisible();
        }

        /// <summary>
        /// Java and managed code can both call MakeInvisible and MakeVisible. A managed override of
        /// either is reached from both sides.
        /// </summary>
        [Register("makeInvisible", "()V", "GetMakeInvisibleHandler")]
        public virtual unsafe void MakeInvisible()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("makeInvisible.()V", this, null);
        }

        private static Delegate GetMakeVisibleHandler()
        {
            if (cb_makeVisible == null)
            {
                cb_makeVisible = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_MakeVisible));
            }
            return cb_makeVisible;
        }

        private static void n_MakeVisible(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MakeVisible();
        }

        [Register("makeVisible", "()V", "GetMakeVisibleHandler")]
        public virtual unsafe void MakeVisible()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("makeVisible.()V", this, null);
        }

        [Register("moveAnnotation", "(FF)V", "")]
        public unsafe void MoveAnnotation(float horizOffset, float vertOffset)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(horizOffset);
            args[1] = new JniArgumentValue(vertOffset);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("moveAnnotation.(FF)V", this, args);
        }

        /// <summary>
        /// This overload is nonvirtual and cannot be overridden. The five-argument overload below,
        /// which takes explicit axes, is virtual.
        /// </summary>
        [Register("moveBasePointTo", "(FFI)V", "")]
        public unsafe void MoveBasePointTo(float xCoord, float yCoord, int index)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(xCoord);
            args[1] = new JniArgumentValue(yCoord);
            // index selects which base point moves. Its valid range is checked only on the Java
            // side, if at all.
            args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("moveBasePointTo.(FFI)V", this, args);
        }

        private static Delegate GetMoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler()
        {
            if (cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
            {
                cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float, int, IntPtr, IntPtr>(n_MoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_));
            }
            return cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
        }

        private static void n_MoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, float xCoord, float yCoord, int index, IntPtr native_xAxis, IntPtr native_yAxis)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis xAxis = Object.GetObject<IAxis>(native_xAxis, JniHandleOwnership.DoNotTransfer);
            IAxis yAxis = Object.GetObject<IAxis>(native_yAxis, JniHandleOwnership.DoNotTransfer);
            annotation.MoveBasePointTo(xCoord, yCoord, index, xAxis, yAxis);
        }

        /// <summary>
        /// Java can call this overload back into managed code, so an override here sees base point
        /// moves that start inside the native library.
        /// </summary>
        [Register("moveBasePointTo", "(FFILcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetMoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
        protected virtual unsafe void MoveBasePointTo(float xCoord, float yCoord, int index, IAxis xAxis, IAxis yAxis)
        {
            // Five slots, filled in the order of the JNI signature: x, y, index, the x axis and
            // the y axis.
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(xCoord);
            args[1] = new JniArgumentValue(yCoord);
            args[2] = new JniArgumentValue(index);
            args[3] = new JniArgumentValue(xAxis == null ? IntPtr.Zero : ((Object)xAxis).Handle);
            args[4] = new JniArgumentValue(yAxis == null ? IntPtr.Zero : ((Object)yAxis).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("moveBasePointTo.(FFILcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", this, args);
        }

        /// <summary>
        /// The three NotifyOnDrag methods are nonvirtual and protected. Subclasses can raise drag
        /// notifications but cannot change how they are sent.
        /// </summary>
        [Register("notifyOnDragDelta", "(FF)V", "")]
        protected unsafe void NotifyOnDragDelta(float horizontalOffset, float verticalOffset)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(horizontalOffset);
            args[1] = new JniArgumentValue(verticalOffset);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyOnDragDelta.(FF)V", this, args);
        }

        [Register("notifyOnDragEnded", "()V", "")]
        protected unsafe void NotifyOnDragEnded()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyOnDragEnded.()V", this, null);
        }

        [Register("notifyOnDragStarted", "()V", "")]
        protected unsafe void NotifyOnDragStarted()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyOnDragStarted.()V", this, null);
        }

        private static Delegate GetOnAnnotationSelectedHandler()
        {
            if (cb_onAnnotationSelected == null)
            {
                cb_onAnnotationSelected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnAnnotationSelected));
            }
            return cb_onAnnotationSelected;
        }

        private static void n_OnAnnotationSelected(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAnnotationSelected();
        }

        [Register("onAnnotationSelected", "()V", "GetOnAnnotationSelectedHandler")]
        public virtual unsafe void OnAnnotationSelected()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAnnotationSelected.()V", this, null);
        }

        private static Delegate GetOnAnnotationUnselectedHandler()
        {
            if (cb_onAnnotationUnselected == null)
            {
                cb_onAnnotationUnselected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnAnnotationUnselected));
            }
            return cb_onAnnotationUnselected;
        }

        private static void n_OnAnnotationUnselected(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAnnotationUnselected();
        }

        [Register("onAnnotationUnselected", "()V", "GetOnAnnotationUnselectedHandler")]
        public virtual unsafe void OnAnnotationUnselected()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAnnotationUnselected.()V", this, null);
        }

        private static Delegate GetOnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_Handler()
        {
            if (cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_ == null)
            {
                cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_));
            }
            return cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_;
        }

        private static void n_OnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_(IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_oldValue, IntPtr native_newValue)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis axis = Object.GetObject<IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
            // AxisAlignment values are wrapped Java objects, not a managed enum. They are resolved
            // to peers in the same way as the axis.
            AxisAlignment oldValue = Object.GetObject<AxisAlignment>(native_oldValue, JniHandleOwnership.DoNotTransfer);
            AxisAlignment newValue = Object.GetObject<AxisAlignment>(native_newValue, JniHandleOwnership.DoNotTransfer);
            annotation.OnAxisAlignmentChanged(axis, oldValue, newValue);
        }

        [Register("onAxisAlignmentChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", "GetOnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_Handler")]
        public virtual unsafe void OnAxisAlignmentChanged(IAxis axis, AxisAlignment oldValue, AxisAlignment newValue)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(axis == null ? IntPtr.Zero : ((Object)axis).Handle);
            // Each AxisAlignment is a Java.Lang.Object, so its handle is read directly without a
            // cast. A null value becomes IntPtr.Zero.
            args[1] = new JniArgumentValue(oldValue == null ? IntPtr.Zero : oldValue.Handle);
            args[2] = new JniArgumentValue(newValue == null ? IntPtr.Zero : newValue.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAxisAlignmentChanged.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", this, args);
        }

        /// <summary>
        /// The return value comes from Java unchanged. This method is nonvirtual, so managed code
        /// cannot override how a drag delta is handled.
        /// </summary>
        [Register("onDragDelta", "(FF)Z", "")]
        public unsafe bool OnDragDelta(float horizontalOffset, float verticalOffset)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(horizontalOffset);
            args[1] = new JniArgumentValue(verticalOffset);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("onDragDelta.(FF)Z", this, args);
        }

        [Register("onDragEnded", "()V", "")]
        public unsafe void OnDragEnded()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onDragEnded.()V", this, null);
        }
    }
}
