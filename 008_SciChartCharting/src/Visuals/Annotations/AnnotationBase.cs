using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.LayoutManagers;
using SciChart.Charting.StrategyManager;
using SciChart.Charting.Themes;
using SciChart.Core.Framework;
using SciChart.Core.Utility;
using Object =Java.Lang.Object;

namespace SciChart.Charting.Visuals.Annotations
{
    /// <summary>
    /// The base for all annotations
    /// </summary>
    [Register("com/scichart/charting/visuals/annotations/AnnotationBase", DoNotGenerateAcw = true)]
    public abstract partial class AnnotationBase : FrameLayout, ISciChartSurfaceProvider, IAnnotation, ILayoutManagerListener, IStrategyManagerListener, IThemeable, IAdornerProvider, SciChart.Core.IServiceProvider, IAttachable, ISuspendable, IAnnotationContainer, IInvalidatableElement, IAnnotationInteractionService
    {
        /// <summary>
        /// Static slots for the delegates that let Java call back into .NET overrides. Being
        /// static, each is shared by all instances and stays alive for the whole process.
        /// </summary>
        private static System.Delegate cb_getXAxis;
        private static System.Delegate cb_getYAxis;
        private static System.Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        private static System.Delegate cb_attachAdorners_Lcom_scichart_charting_visuals_annotations_IAdornerLayer_;
        private static System.Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
        private static System.Delegate cb_decrementSuspend;
        private static System.Delegate cb_detach;
        private static System.Delegate cb_detachAdorners_Lcom_scichart_charting_visuals_annotations_IAdornerLayer_;
        private static System.Delegate cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_;
        private static System.Delegate cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_;
        private static System.Delegate cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
        private static System.Delegate cb_invalidateElement;
        private static System.Delegate cb_isCoordinateValid_FI;
        private static System.Delegate cb_isPointWithinBounds_FF;
        private static System.Delegate cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_;
        private static System.Delegate cb_makeInvisible;
        private static System.Delegate cb_makeVisible;
        private static System.Delegate cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
        private static System.Delegate cb_onAnnotationSelected;
        private static System.Delegate cb_onAnnotationUnselected;
        private static System.Delegate cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_;
        private static System.Delegate cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
        private static System.Delegate cb_onDrawAdorner_Landroid_graphics_Canvas_;
        private static System.Delegate cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_;
        private static System.Delegate cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        private static System.Delegate cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        private static System.Delegate cb_onXAxisIdChanged;
        private static System.Delegate cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        private static System.Delegate cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        private static System.Delegate cb_onYAxisIdChanged;
        private static System.Delegate cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
        private static System.Delegate cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_;
        private static System.Delegate cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_;
        private static System.Delegate cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_;
        private static System.Delegate cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I;
        private static System.Delegate cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_;
        private static System.Delegate cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        private static System.Delegate cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        private static System.Delegate cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
        private static System.Delegate cb_updateAdorner;
        private static System.Delegate cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        private static System.Delegate cb_updateAnnotationPlacement;
        private static System.Delegate cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;

        /// <summary>
        /// Held weakly so that this annotation does not keep the listener implementor alive after
        /// the caller drops it.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnAnnotationDragListener;
        private System.WeakReference weak_implementor_SetOnAnnotationIsHiddenChangeListener;
        private System.WeakReference weak_implementor_SetOnAnnotationSelectionChangeListener;

        /// <summary>
        /// Java calls this through the registered handler, so a .NET subclass override is used
        /// whenever the coordinate system changes. Every subclass must return a strategy for the
        /// given coordinate system.
        /// </summary>
        [Register("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
        protected abstract IAnnotationPlacementStrategy InitPlacementStrategy(CoordinateSystem newCoordinateSystem);

        /// <summary>
        /// Converts between the Java Comparable held in X1 and a .NET IComparable. Reading and
        /// writing both go through X1, so the value stored on the Java side is always the converted
        /// one.
        /// </summary>
        public System.IComparable X1Value
        {
            get { return JavaTypeMapperHelper.ToComparable(X1); }
            set { X1 = JavaTypeMapperHelper.FromComparable(value); }
        }

        public System.IComparable Y1Value
        {
            get { return JavaTypeMapperHelper.ToComparable(Y1); }
            set { Y1 = JavaTypeMapperHelper.FromComparable(value); }
        }

        public System.IComparable X2Value
        {
            get { return JavaTypeMapperHelper.ToComparable(X2); }
            set { X2 = JavaTypeMapperHelper.FromComparable(value); }
        }

        public System.IComparable Y2Value
        {
            get { return JavaTypeMapperHelper.ToComparable(Y2); }
            set { Y2 = JavaTypeMapperHelper.FromComparable(value); }
        }

        /// <summary>
        /// Each get wraps the current Java field value in a managed object, and each set replaces
        /// the Java field itself. The encoded string must match the Java field name and type
        /// descriptor exactly, or the lookup fails at run time.
        /// </summary>
        [Register("annotationCoordinates")]
        protected AnnotationCoordinates AnnotationCoordinates
        {
            get { return GetFieldValue<AnnotationCoordinates>("annotationCoordinates.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;"); }
            set { SetFieldValue("annotationCoordinates.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;", value); }
        }

        [Register("annotationSurfaceProperty")]
        protected SmartProperty AnnotationSurfaceProperty
        {
            get { return GetFieldValue<SmartProperty>("annotationSurfaceProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("annotationSurfaceProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("coordinateModeProperty")]
        protected SmartProperty CoordinateModeProperty
        {
            get { return GetFieldValue<SmartProperty>("coordinateModeProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("coordinateModeProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("dragDirectionsProperty")]
        protected SmartProperty DragDirectionsProperty
        {
            get { return GetFieldValue<SmartProperty>("dragDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("dragDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("invalidateRunnable")]
        protected IRunnable InvalidateRunnable
        {
            get { return GetFieldValue<IRunnable>("invalidateRunnable.Ljava/lang/Runnable;"); }
            set { SetFieldValue("invalidateRunnable.Ljava/lang/Runnable;", value); }
        }

        [Register("isEditableProperty")]
        protected SmartPropertyBoolean IsEditableProperty
        {
            get { return GetFieldValue<SmartPropertyBoolean>("isEditableProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;"); }
            set { SetFieldValue("isEditableProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", value); }
        }

        [Register("isHiddenProperty")]
        protected SmartPropertyBoolean IsHiddenProperty
        {
            get { return GetFieldValue<SmartPropertyBoolean>("isHiddenProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;"); }
            set { SetFieldValue("isHiddenProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", value); }
        }

        [Register("isSelectedProperty")]
        protected SmartPropertyBoolean IsSelectedProperty
        {
            get { return GetFieldValue<SmartPropertyBoolean>("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;"); }
            set { SetFieldValue("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", value); }
        }

        [Register("resizeDirectionsProperty")]
        protected SmartProperty ResizeDirectionsProperty
        {
            get { return GetFieldValue<SmartProperty>("resizeDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("resizeDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("resizingGripProperty")]
        protected SmartProperty ResizingGripProperty
        {
            get { return GetFieldValue<SmartProperty>("resizingGripProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("resizingGripProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("selectionDrawableProperty")]
        protected SmartProperty SelectionDrawableProperty
        {
            get { return GetFieldValue<SmartProperty>("selectionDrawableProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("selectionDrawableProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("x1Property")]
        protected SmartProperty X1Property
        {
            get { return GetFieldValue<SmartProperty>("x1Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("x1Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("x2Property")]
        protected SmartProperty X2Property
        {
            get { return GetFieldValue<SmartProperty>("x2Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("x2Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("xAxisIdProperty")]
        protected SmartProperty XAxisIdProperty
        {
            get { return GetFieldValue<SmartProperty>("xAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("xAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("y1Property")]
        protected SmartProperty Y1Property
        {
            get { return GetFieldValue<SmartProperty>("y1Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("y1Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("y2Property")]
        protected SmartProperty Y2Property
        {
            get { return GetFieldValue<SmartProperty>("y2Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("y2Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("yAxisIdProperty")]
        protected SmartProperty YAxisIdProperty
        {
            get { return GetFieldValue<SmartProperty>("yAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("yAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        [Register("zIndexProperty")]
        protected SmartPropertyInteger ZIndexProperty
        {
            get { return GetFieldValue<SmartPropertyInteger>("zIndexProperty.Lcom/scichart/core/framework/SmartPropertyInteger;"); }
            set { SetFieldValue("zIndexProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", value); }
        }

        /// <summary>
        /// Handle of the Java class this type is bound to, taken from the shared member table.
        /// </summary>
        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this lets the binding tell a direct AnnotationBase peer
        /// from a .NET subclass when it picks between virtual and non-virtual Java calls.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a managed wrapper is made for an existing Java object. No new Java instance is
        /// created.
        /// </summary>
        protected AnnotationBase(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call starts with no handle. If one is already set, the Java object already
        /// exists, for example when Java created it and then activated this managed peer, so
        /// creating another would make a duplicate.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        protected unsafe AnnotationBase(Context context) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is passed to Java as a null reference.
            args[0] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);

            // Passing GetType() makes the Java instance of the actual subclass rather than of
            // AnnotationBase. The handle must be set before FinishCreateInstance runs the Java
            // constructor, so callbacks made during construction reach this object.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Same creation sequence as the Context-only constructor, with the attribute set added. A
        /// null attrs is passed as a null reference.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        protected unsafe AnnotationBase(Context context, IAttributeSet attrs) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(attrs == null ? System.IntPtr.Zero : ((Object)attrs).Handle);

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Same creation sequence, with the default style attribute passed through unchanged.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        protected unsafe AnnotationBase(Context context, IAttributeSet attrs, int defStyleAttr) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(attrs == null ? System.IntPtr.Zero : ((Object)attrs).Handle);
            args[2] = new JniArgumentValue(defStyleAttr);

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Same creation sequence, with both the default style attribute and the default style
        /// resource passed through unchanged.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
        protected unsafe AnnotationBase(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(attrs == null ? System.IntPtr.Zero : ((Object)attrs).Handle);
            args[2] = new JniArgumentValue(defStyleAttr);
            args[3] = new JniArgumentValue(defStyleRes);

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        protected unsafe IAdornerLayer AdornerLayer
        {
            // Called non-virtually, so the Java base implementation always runs, even when a
            // subclass overrides getAdornerLayer.
            [Register("getAdornerLayer", "()Lcom/scichart/charting/visuals/annotations/IAdornerLayer;", "GetGetAdornerLayerHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAdornerLayer.()Lcom/scichart/charting/visuals/annotations/IAdornerLayer;", this, null);
                // TransferLocalRef gives the local reference to the wrapper, so it is not leaked.
                return Object.GetObject<IAdornerLayer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads a Java object field named by its "name.descriptor" string. Ownership of the local
        /// reference moves to the returned wrapper. An empty field yields null.
        /// </summary>
        private T GetFieldValue<T>(string encodedMember) where T : class, IJavaObject
        {
            JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue(encodedMember, this);
            return Object.GetObject<T>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Writes a Java object field. A local reference is made for the value only for the
        /// duration of the call.
        /// </summary>
        private void SetFieldValue(string encodedMember, IJavaObject value)
        {
            System.IntPtr handle = JNIEnv.ToLocalJniHandle(value);
            try
            {
                // The Invalid reference type wraps the handle without taking ownership. This
                // leaves the delete in the finally block as the only place that releases it.
                _members.InstanceFields.SetValue(encodedMember, this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
            }
            finally
            {
                // Runs even if the write throws, so the local reference is always released.
                // Repeated sets therefore do not exhaust the JNI local reference table.
                JNIEnv.DeleteLocalRef(handle);
            }
        }
    
        [Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProviderHandler")]
        public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) themeProvider).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (themeProvider);
            }
        }

        public virtual unsafe global::SciChart.Core.IServiceContainer Services {
            [Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
            get {
                const string __id = "getServices.()Lcom/scichart/core/IServiceContainer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler")]
        public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
        {
            const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) services).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (services);
            }
        }

        [Register ("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach ()
        {
            const string __id = "detach.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        public virtual unsafe bool IsAttached {
            [Register ("isAttached", "()Z", "GetIsAttachedHandler")]
            get {
                const string __id = "isAttached.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        [Register ("decrementSuspend", "()V", "GetDecrementSuspendHandler")]
        public virtual unsafe void DecrementSuspend ()
        {
            const string __id = "decrementSuspend.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        public virtual unsafe bool IsSuspended {
            [Register ("getIsSuspended", "()Z", "GetGetIsSuspendedHandler")]
            get {
                const string __id = "getIsSuspended.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }
    
        public virtual unsafe global::Java.Lang.IComparable X1 {
            [Register ("getX1", "()Ljava/lang/Comparable;", "GetGetX1Handler")]
            get {
                const string __id = "getX1.()Ljava/lang/Comparable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setX1", "(Ljava/lang/Comparable;)V", "GetSetX1Handler")]
            set {
                const string __id = "setX1.(Ljava/lang/Comparable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public virtual unsafe global::Java.Lang.IComparable Y1 {
            [Register ("getY1", "()Ljava/lang/Comparable;", "GetGetY1Handler")]
            get {
                const string __id = "getY1.()Ljava/lang/Comparable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setY1", "(Ljava/lang/Comparable;)V", "GetSetY1Handler")]
            set {
                const string __id = "setY1.(Ljava/lang/Comparable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public virtual unsafe global::Java.Lang.IComparable X2 {
            [Register ("getX2", "()Ljava/lang/Comparable;", "GetGetX2Handler")]
            get {
                const string __id = "getX2.()Ljava/lang/Comparable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setX2", "(Ljava/lang/Comparable;)V", "GetSetX2Handler")]
            set {
                const string __id = "setX2.(Ljava/lang/Comparable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public virtual unsafe global::Java.Lang.IComparable Y2 {
            [Register ("getY2", "()Ljava/lang/Comparable;", "GetGetY2Handler")]
            get {
                const string __id = "getY2.()Ljava/lang/Comparable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setY2", "(Ljava/lang/Comparable;)V", "GetSetY2Handler")]
            set {
                const string __id = "setY2.(Ljava/lang/Comparable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
    }
}
