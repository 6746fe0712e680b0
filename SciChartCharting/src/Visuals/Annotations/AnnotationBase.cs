/*
 * Exposes the Java annotation base class and its nested Cartesian placement strategy to managed
 * code, passing each call across JNI in one of two directions. Managed calls pack arguments into
 * stack-allocated JNI argument arrays, invoke the Java member named by an encoded "name.signature"
 * string through a static peer-member table, and wrap any returned reference as a managed object.
 * Java calls into overridable members arrive at static n_ callbacks, whose delegates the
 * Get…Handler methods build once and cache; each callback finds the managed object for the Java
 * one and calls its virtual member, so a managed override runs. Java listener interfaces become
 * .NET events through weakly held implementor objects registered through the matching Set…Listener
 * method.
 */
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
using System;
using SciChart.Charting.Visuals.Axes;
using Android.Views;
using SciChart.Core;
using SciChart.Core.Observable;
using Android.Graphics;
using Android.OS;
using SciChart.Charting;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Visuals;
using System.Runtime.CompilerServices;
using Android.Views.Animations;
using SciChart.Charting.Visuals.Layout;

namespace SciChart.Charting.Visuals.Annotations
{
    /// <summary>
    /// The base for all annotations
    /// </summary>
    [Register("com/scichart/charting/visuals/annotations/AnnotationBase", DoNotGenerateAcw = true)]
    public abstract partial class AnnotationBase : FrameLayout, ISciChartSurfaceProvider, IAnnotation, ILayoutManagerListener, IStrategyManagerListener, IThemeable, IAdornerProvider, SciChart.Core.IServiceProvider, IAttachable, ISuspendable, IAnnotationContainer, IInvalidatableElement, IAnnotationInteractionService
    {
        /// <summary>
        /// Cached callback delegates, one slot per Java method signature. Where a Get…Handler
        /// method below owns a slot, it fills it on first request and returns that same delegate
        /// afterwards; keeping it in a static field keeps it reachable for as long as Java may call
        /// through it. The runtime finds a handler by the method name given as the third string of
        /// a Register attribute, so renaming a handler breaks that lookup.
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
        /// Weak slots for the listener implementors behind the events near the end of the class.
        /// DragDelta, DragEnded and DragStarted share the drag slot, AnnotationIsHiddenChange uses
        /// the hidden slot, and SelectedEvent and Unselected share the selection slot. A weak
        /// reference lets the annotation find a live implementor to add handlers to without holding
        /// it alive from the managed side.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnAnnotationDragListener;
        private System.WeakReference weak_implementor_SetOnAnnotationIsHiddenChangeListener;
        private System.WeakReference weak_implementor_SetOnAnnotationSelectionChangeListener;

        /// <summary>
        /// Abstract hook that every concrete managed subclass must supply. Java reaches it through
        /// n_InitPlacementStrategy further down, passing the coordinate system to lay out in; the
        /// strategy returned here goes back to Java as a new local reference, so how long it is
        /// kept is decided on the Java side.
        /// </summary>
        [Register("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
        protected abstract IAnnotationPlacementStrategy InitPlacementStrategy(CoordinateSystem newCoordinateSystem);

        /// <summary>
        /// Converts between the Java Comparable in X1 and a .NET IComparable using
        /// JavaTypeMapperHelper. Nothing is cached here: each read calls X1 and so crosses into
        /// Java, and each write goes through the X1 setter. Because X1 is virtual, an override of
        /// X1 also changes what this property reads and writes.
        /// </summary>
        public System.IComparable X1Value
        {
            get { return JavaTypeMapperHelper.ToComparable(X1); }
            set { X1 = JavaTypeMapperHelper.FromComparable(value); }
        }

        /// <summary>
        /// Same bridge as X1Value, applied to Y1; a read always reflects what Java currently holds
        /// rather than what was last assigned through this property.
        /// </summary>
        public System.IComparable Y1Value
        {
            get { return JavaTypeMapperHelper.ToComparable(Y1); }
            set { Y1 = JavaTypeMapperHelper.FromComparable(value); }
        }

        /// <summary>
        /// Same bridge for X2; which .NET types map to which Java types is decided entirely by the
        /// conversion helper.
        /// </summary>
        public System.IComparable X2Value
        {
            get { return JavaTypeMapperHelper.ToComparable(X2); }
            set { X2 = JavaTypeMapperHelper.FromComparable(value); }
        }

        /// <summary>
        /// Same bridge for Y2, reading and writing through the virtual Y2 property.
        /// </summary>
        public System.IComparable Y2Value
        {
            get { return JavaTypeMapperHelper.ToComparable(Y2); }
            set { Y2 = JavaTypeMapperHelper.FromComparable(value); }
        }

        /// <summary>
        /// Gives subclasses the Java protected field directly. The getter reads the field through
        /// JNI on every access and wraps the returned local reference, so code that needs it
        /// several times in one drawing pass should read it once into a local. The setter writes
        /// the field itself, so no Java setter logic runs.
        /// </summary>
        [Register("annotationCoordinates")]
        protected AnnotationCoordinates AnnotationCoordinates
        {
            get { return GetFieldValue<AnnotationCoordinates>("annotationCoordinates.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;"); }
            set { SetFieldValue("annotationCoordinates.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;", value); }
        }

        /// <summary>
        /// Java field holding the property object for the annotation surface. Assigning replaces
        /// the whole property object, not its value. The field name and type in the encoded string
        /// must match the Java declaration exactly, or the JNI field lookup fails.
        /// </summary>
        [Register("annotationSurfaceProperty")]
        protected SmartProperty AnnotationSurfaceProperty
        {
            get { return GetFieldValue<SmartProperty>("annotationSurfaceProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("annotationSurfaceProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object for the coordinate mode, reached through the same per-access JNI field
        /// read and direct field write as the accessors around it.
        /// </summary>
        [Register("coordinateModeProperty")]
        protected SmartProperty CoordinateModeProperty
        {
            get { return GetFieldValue<SmartProperty>("coordinateModeProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("coordinateModeProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object for drag directions; as with each field accessor here, a read may hand
        /// back a managed wrapper that already exists for the same Java object.
        /// </summary>
        [Register("dragDirectionsProperty")]
        protected SmartProperty DragDirectionsProperty
        {
            get { return GetFieldValue<SmartProperty>("dragDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("dragDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// The Java field holds a Runnable; the accessor types it as IRunnable so managed code can
        /// run it or store another one. Replacing it changes the object kept in the field, which is
        /// what Java reads from then on.
        /// </summary>
        [Register("invalidateRunnable")]
        protected IRunnable InvalidateRunnable
        {
            get { return GetFieldValue<IRunnable>("invalidateRunnable.Ljava/lang/Runnable;"); }
            set { SetFieldValue("invalidateRunnable.Ljava/lang/Runnable;", value); }
        }

        /// <summary>
        /// Boolean-specialised property object. The encoded member names SmartPropertyBoolean, so
        /// the managed type requested and the Java field type must agree; asking with the plain
        /// SmartProperty signature would not find this field.
        /// </summary>
        [Register("isEditableProperty")]
        protected SmartPropertyBoolean IsEditableProperty
        {
            get { return GetFieldValue<SmartPropertyBoolean>("isEditableProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;"); }
            set { SetFieldValue("isEditableProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", value); }
        }

        /// <summary>
        /// Boolean property object for the hidden flag, stored with the same field type as
        /// IsEditableProperty.
        /// </summary>
        [Register("isHiddenProperty")]
        protected SmartPropertyBoolean IsHiddenProperty
        {
            get { return GetFieldValue<SmartPropertyBoolean>("isHiddenProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;"); }
            set { SetFieldValue("isHiddenProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", value); }
        }

        /// <summary>
        /// Boolean property object for selection state, read and written the same way as the other
        /// boolean fields.
        /// </summary>
        [Register("isSelectedProperty")]
        protected SmartPropertyBoolean IsSelectedProperty
        {
            get { return GetFieldValue<SmartPropertyBoolean>("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;"); }
            set { SetFieldValue("isSelectedProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", value); }
        }

        /// <summary>
        /// Property object for resize directions; each get or set is one JNI field access.
        /// </summary>
        [Register("resizeDirectionsProperty")]
        protected SmartProperty ResizeDirectionsProperty
        {
            get { return GetFieldValue<SmartProperty>("resizeDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("resizeDirectionsProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object for the resizing grip, accessed field-to-field with no caching.
        /// </summary>
        [Register("resizingGripProperty")]
        protected SmartProperty ResizingGripProperty
        {
            get { return GetFieldValue<SmartProperty>("resizingGripProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("resizingGripProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object for the selection drawable, accessed the same way.
        /// </summary>
        [Register("selectionDrawableProperty")]
        protected SmartProperty SelectionDrawableProperty
        {
            get { return GetFieldValue<SmartProperty>("selectionDrawableProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("selectionDrawableProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object stored in the x1Property field. The X1 property further down goes
        /// through Java getter and setter methods instead, so writing this field and assigning X1
        /// are different operations.
        /// </summary>
        [Register("x1Property")]
        protected SmartProperty X1Property
        {
            get { return GetFieldValue<SmartProperty>("x1Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("x1Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Same field access as X1Property, for the x2Property field.
        /// </summary>
        [Register("x2Property")]
        protected SmartProperty X2Property
        {
            get { return GetFieldValue<SmartProperty>("x2Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("x2Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object for the X axis id, held in a plain SmartProperty field.
        /// </summary>
        [Register("xAxisIdProperty")]
        protected SmartProperty XAxisIdProperty
        {
            get { return GetFieldValue<SmartProperty>("xAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("xAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Same field access as X1Property, for the y1Property field.
        /// </summary>
        [Register("y1Property")]
        protected SmartProperty Y1Property
        {
            get { return GetFieldValue<SmartProperty>("y1Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("y1Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Same field access, for the y2Property field.
        /// </summary>
        [Register("y2Property")]
        protected SmartProperty Y2Property
        {
            get { return GetFieldValue<SmartProperty>("y2Property.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("y2Property.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Property object for the Y axis id, held in a plain SmartProperty field.
        /// </summary>
        [Register("yAxisIdProperty")]
        protected SmartProperty YAxisIdProperty
        {
            get { return GetFieldValue<SmartProperty>("yAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;"); }
            set { SetFieldValue("yAxisIdProperty.Lcom/scichart/core/framework/SmartProperty;", value); }
        }

        /// <summary>
        /// Integer-specialised property object; its encoded member names SmartPropertyInteger, so
        /// GetFieldValue must be asked for exactly that type.
        /// </summary>
        [Register("zIndexProperty")]
        protected SmartPropertyInteger ZIndexProperty
        {
            get { return GetFieldValue<SmartPropertyInteger>("zIndexProperty.Lcom/scichart/core/framework/SmartPropertyInteger;"); }
            set { SetFieldValue("zIndexProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", value); }
        }

        /// <summary>
        /// Raw handle of the Java AnnotationBase class, owned by the peer-member table; callers
        /// must not delete it.
        /// </summary>
        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the runtime this class's member table, so the encoded members used here resolve
        /// against Java's AnnotationBase even when the instance belongs to a subclass.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// stands for. When an instance's managed type differs from ThresholdType, the runtime
        /// sends virtual calls nonvirtually to this class's Java implementation, so a managed
        /// override that calls its base member reaches Java instead of re-entering itself through
        /// the callback.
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference. No Java constructor runs, which is how the runtime builds a managed
        /// peer for an object Java created.
        /// </summary>
        protected AnnotationBase(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        protected unsafe AnnotationBase(Context context) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists and this constructor is
            // running on its behalf; creating another here would leave two Java objects for one
            // managed one.
            if (Handle != System.IntPtr.Zero)
                return;

            // Selects the Java constructor by its JNI signature: a Context in, void out. It must
            // match the Java declaration exactly.
            const string signature = "(Landroid/content/Context;)V";
            // One slot per Java argument, on the stack; it only has to outlive the two creation
            // calls below.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context crosses as a null Java reference; whether that is accepted is up to
            // the Java constructor.
            args[0] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);

            // StartCreateInstance uses GetType() so a managed subclass gets an instance of its own
            // registered Java class; in that case it only allocates, and FinishCreateInstance then
            // runs the Java constructor. Setting the handle between the two lets any call the
            // constructor makes into an overridden method find this managed object.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // TransferLocalRef hands the local reference from StartCreateInstance to this object,
            // which keeps its own lasting reference from then on.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Same creation sequence as the Context constructor, adding the attribute set Android
        /// passes when a view is inflated from XML.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        protected unsafe AnnotationBase(Context context, IAttributeSet attrs) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            // The attribute set is cast to Java.Lang.Object only to read its JNI handle; null
            // again becomes a null reference.
            args[1] = new JniArgumentValue(attrs == null ? System.IntPtr.Zero : ((Object)attrs).Handle);

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Adds defStyleAttr, the theme attribute that supplies default styling, as the
        /// three-argument Android view constructor does.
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
        /// Adds defStyleRes, the style resource Android uses when defStyleAttr yields none,
        /// following the four-argument view constructor.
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

        /// <summary>
        /// Read from Java on every access. The call is nonvirtual, so Java's AnnotationBase
        /// implementation answers even for a Java subclass that overrides getAdornerLayer; the
        /// wrapper owns the returned local reference.
        /// </summary>
        protected unsafe IAdornerLayer AdornerLayer
        {
            [Register("getAdornerLayer", "()Lcom/scichart/charting/visuals/annotations/IAdornerLayer;", "GetGetAdornerLayerHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAdornerLayer.()Lcom/scichart/charting/visuals/annotations/IAdornerLayer;", this, null);
                return Object.GetObject<IAdornerLayer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads an object field named by an encoded "name.signature" string, such as
        /// "isHiddenProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;" for a field of
        /// that class type. The wrapper takes over the returned local reference; GetObject returns
        /// null for a null field and may reuse an existing wrapper for the same Java object.
        /// </summary>
        private T GetFieldValue<T>(string encodedMember) where T : class, IJavaObject
        {
            JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue(encodedMember, this);
            return Object.GetObject<T>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Stores a value into a Java object field. A temporary local reference is created for the
        /// value, used for the single SetValue call, and deleted in finally whether or not the
        /// store throws; afterwards the Java field alone keeps the object reachable from Java.
        /// </summary>
        private void SetFieldValue(string encodedMember, IJavaObject value)
        {
            System.IntPtr handle = JNIEnv.ToLocalJniHandle(value);
            try
            {
                // The reference struct only carries the handle for this one call; ownership stays
                // with the local reference deleted below.
                _members.InstanceFields.SetValue(encodedMember, this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(handle);
            }
        }
    
        /// <summary>
        /// Virtual, so subclasses may extend theming; an override that calls the base member
        /// reaches the Java implementation because the runtime dispatches nonvirtually for subclass
        /// instances.
        /// </summary>
        [Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProviderHandler")]
        public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The provider is cast to IJavaObject to reach its handle; null crosses as a null
                // Java reference.
                __args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) themeProvider).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the theme provider's wrapper alive until Java returns, so its finalizer
                // cannot release the handle mid-call.
                global::System.GC.KeepAlive (themeProvider);
            }
        }

        /// <summary>
        /// Read from Java on each access and wrapped as IServiceContainer; nothing is cached on the
        /// managed side.
        /// </summary>
        public virtual unsafe global::SciChart.Core.IServiceContainer Services {
            [Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
            get {
                const string __id = "getServices.()Lcom/scichart/core/IServiceContainer;";
                // Virtual invocation returning an object reference; GetObject then takes ownership
                // of that local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hands Java the service container by handle; a null container crosses as a null reference
        /// and what it means is up to Java.
        /// </summary>
        [Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler")]
        public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
        {
            const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) services).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Same reason as in ApplyThemeProvider: the container's handle must stay valid
                // until Java returns.
                global::System.GC.KeepAlive (services);
            }
        }

        /// <summary>
        /// Parameterless virtual call; a null argument pointer is passed because the Java signature
        /// "()V" takes nothing.
        /// </summary>
        [Register ("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach ()
        {
            const string __id = "detach.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Asked of Java on every read; no attached flag is kept in managed code.
        /// </summary>
        public virtual unsafe bool IsAttached {
            [Register ("isAttached", "()Z", "GetIsAttachedHandler")]
            get {
                const string __id = "isAttached.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Suspend state is kept in Java; this call and IsSuspended only forward to it.
        /// </summary>
        [Register ("decrementSuspend", "()V", "GetDecrementSuspendHandler")]
        public virtual unsafe void DecrementSuspend ()
        {
            const string __id = "decrementSuspend.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Read from Java on each access rather than tracked here.
        /// </summary>
        public virtual unsafe bool IsSuspended {
            [Register ("getIsSuspended", "()Z", "GetGetIsSuspendedHandler")]
            get {
                const string __id = "getIsSuspended.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }
    
        /// <summary>
        /// Virtual Java-backed property. The getter wraps Java's returned Comparable with ownership
        /// of the local reference; the setter sends the value by handle, null crossing as a null
        /// reference. X1Value above reads and writes through here.
        /// </summary>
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
                    // Holds the value's wrapper alive until Java has finished with its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as X1, for Y1; Y1Value builds on it.
        /// </summary>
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

        /// <summary>
        /// Same pattern for X2, which X2Value builds on.
        /// </summary>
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

        /// <summary>
        /// Same pattern for Y2, which Y2Value builds on.
        /// </summary>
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
    
        /// <summary>
        /// Entry point Java calls for detachAdorners. Both references belong to the incoming JNI
        /// call, so they are wrapped with DoNotTransfer and not deleted here; calling the virtual
        /// DetachAdorners lets a managed override run.
        /// </summary>
        private static void n_DetachAdorners_Lcom_scichart_charting_visuals_annotations_IAdornerLayer_(IntPtr jnienv, IntPtr native__this, IntPtr native_adornerLayer)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAdornerLayer adornerLayer = Object.GetObject<IAdornerLayer>(native_adornerLayer, JniHandleOwnership.DoNotTransfer);
            annotation.DetachAdorners(adornerLayer);
        }

        /// <summary>
        /// Virtual; with no override the call reaches Java's detachAdorners, nonvirtually when the
        /// instance is a managed subclass.
        /// </summary>
        [Register("detachAdorners", "(Lcom/scichart/charting/visuals/annotations/IAdornerLayer;)V", "GetDetachAdorners_Lcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
        protected virtual unsafe void DetachAdorners(IAdornerLayer adornerLayer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(adornerLayer == null ? IntPtr.Zero : ((Object)adornerLayer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("detachAdorners.(Lcom/scichart/charting/visuals/annotations/IAdornerLayer;)V", this, args);
        }

        /// <summary>
        /// Builds the fromCoordinate callback delegate on first request. JNINativeWrapper adds the
        /// runtime's exception handling around the callback so a managed exception does not unwind
        /// straight through the JNI frame. The Func shape mirrors the JNI call: env, this, a float
        /// and an axis handle in, a Comparable handle out.
        /// </summary>
        private static Delegate GetFromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler()
        {
            if (cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ == null)
            {
                cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr, IntPtr>(n_FromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_));
            }
            return cb_fromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_;
        }

        /// <summary>
        /// Java's entry into FromCoordinate; both incoming references are borrowed from the JNI
        /// call.
        /// </summary>
        private static IntPtr n_FromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, float coord, IntPtr native_axis)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis axis = Object.GetObject<IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference for the result, which becomes the Java
            // caller's return value.
            return JNIEnv.ToLocalJniHandle(annotation.FromCoordinate(coord, axis));
        }

        /// <summary>
        /// Signature "(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;" reads as
        /// a float and an IAxis in, a Comparable out. Java computes the data value for coord on
        /// axis unless a subclass overrides this; the wrapper owns the returned reference.
        /// </summary>
        [Register("fromCoordinate", "(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", "GetFromCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler")]
        protected virtual unsafe Java.Lang.IComparable FromCoordinate(float coord, IAxis axis)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(coord);
            args[1] = new JniArgumentValue(axis == null ? IntPtr.Zero : ((Object)axis).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("fromCoordinate.(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", this, args);
            return Object.GetObject<Java.Lang.IComparable>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same lazy caching as the fromCoordinate handler, for fromRelativeCoordinate.
        /// </summary>
        private static Delegate GetFromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler()
        {
            if (cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ == null)
            {
                cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr, IntPtr>(n_FromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_));
            }
            return cb_fromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_;
        }

        /// <summary>
        /// Same borrowed-argument, owned-result handling as n_FromCoordinate.
        /// </summary>
        private static IntPtr n_FromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, float coord, IntPtr native_axis)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis axis = Object.GetObject<IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(annotation.FromRelativeCoordinate(coord, axis));
        }

        /// <summary>
        /// Relative-coordinate counterpart of FromCoordinate with the same signature shape; the
        /// conversion itself happens in Java unless overridden.
        /// </summary>
        [Register("fromRelativeCoordinate", "(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", "GetFromRelativeCoordinate_FLcom_scichart_charting_visuals_axes_IAxis_Handler")]
        protected virtual unsafe Java.Lang.IComparable FromRelativeCoordinate(float coord, IAxis axis)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(coord);
            args[1] = new JniArgumentValue(axis == null ? IntPtr.Zero : ((Object)axis).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("fromRelativeCoordinate.(FLcom/scichart/charting/visuals/axes/IAxis;)Ljava/lang/Comparable;", this, args);
            return Object.GetObject<Java.Lang.IComparable>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Looks up an X axis by id. The call is nonvirtual and its connector string is empty, so
        /// Java cannot reach a managed override of it.
        /// </summary>
        [Register("getXAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", "")]
        protected unsafe IAxis GetXAxis(string axisId)
        {
            // NewString creates a Java string holding the id as a local reference, released in
            // finally.
            IntPtr nativeAxisId = JNIEnv.NewString(axisId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAxisId);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getXAxis.(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", this, args);
                // The axis wrapper takes over the returned local reference; a null return gives
                // null.
                return Object.GetObject<IAxis>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the lookup returns or throws, so the string's local reference is
                // always released and repeated lookups do not accumulate them.
                JNIEnv.DeleteLocalRef(nativeAxisId);
            }
        }

        /// <summary>
        /// Y-axis twin of GetXAxis with the same string lifetime handling and nonvirtual call.
        /// </summary>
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

        /// <summary>
        /// Nonvirtual with an empty connector: Java's hide always runs and a managed subclass
        /// cannot replace it.
        /// </summary>
        [Register("hide", "()V", "")]
        public unsafe void Hide()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hide.()V", this, null);
        }

        /// <summary>
        /// Builds and caches the delegate for initPlacementStrategy; the Func shape is env, this
        /// and a coordinate-system handle in, a strategy handle out.
        /// </summary>
        private static Delegate GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler()
        {
            if (cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ == null)
            {
                cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_));
            }
            return cb_initPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_;
        }

        /// <summary>
        /// Resolves the managed annotation and the coordinate system from borrowed references,
        /// calls the subclass's InitPlacementStrategy, and returns the strategy to Java as a new
        /// local reference.
        /// </summary>
        private static IntPtr n_InitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_(IntPtr jnienv, IntPtr native__this, IntPtr native_newCoordinateSystem)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CoordinateSystem newCoordinateSystem = Object.GetObject<CoordinateSystem>(native_newCoordinateSystem, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(annotation.InitPlacementStrategy(newCoordinateSystem));
        }

        /// <summary>
        /// Caches the invalidateElement callback; an Action because the Java method returns void.
        /// </summary>
        private static Delegate GetInvalidateElementHandler()
        {
            if (cb_invalidateElement == null)
            {
                cb_invalidateElement = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_InvalidateElement));
            }
            return cb_invalidateElement;
        }

        /// <summary>
        /// Routes Java's invalidateElement to the managed virtual member so an override sees it.
        /// </summary>
        private static void n_InvalidateElement(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvalidateElement();
        }

        /// <summary>
        /// Virtual; the base call goes to Java, nonvirtually for subclass instances, so an override
        /// can call it safely.
        /// </summary>
        [Register("invalidateElement", "()V", "GetInvalidateElementHandler")]
        public virtual unsafe void InvalidateElement()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("invalidateElement.()V", this, null);
        }

        /// <summary>
        /// Caches the isCoordinateValid callback; its Func returns bool to match the Java "Z"
        /// result.
        /// </summary>
        private static Delegate GetIsCoordinateValid_FIHandler()
        {
            if (cb_isCoordinateValid_FI == null)
            {
                cb_isCoordinateValid_FI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, int, bool>(n_IsCoordinateValid_FI));
            }
            return cb_isCoordinateValid_FI;
        }

        /// <summary>
        /// Forwards coord and canvasMeasurement unchanged; both are primitives, so nothing needs
        /// wrapping.
        /// </summary>
        private static bool n_IsCoordinateValid_FI(IntPtr jnienv, IntPtr native__this, float coord, int canvasMeasurement)
        {
            return Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCoordinateValid(coord, canvasMeasurement);
        }

        /// <summary>
        /// Signature "(FI)Z": a float coordinate and an int canvas measurement in, a boolean out.
        /// The check runs in Java unless a subclass overrides it.
        /// </summary>
        [Register("isCoordinateValid", "(FI)Z", "GetIsCoordinateValid_FIHandler")]
        public virtual unsafe bool IsCoordinateValid(float coord, int canvasMeasurement)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(coord);
            args[1] = new JniArgumentValue(canvasMeasurement);
            // Primitives go into the argument array by value, and the boolean result needs no
            // wrapping.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCoordinateValid.(FI)Z", this, args);
        }

        /// <summary>
        /// A nonvirtual getter method rather than a property, read from Java on each call.
        /// </summary>
        [Register("getIsEditable", "()Z", "")]
        public unsafe bool GetIsEditable()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getIsEditable.()Z", this, null);
        }

        /// <summary>
        /// Caches the two-float isPointWithinBounds callback; the overload with relativeTo has its
        /// own slot below, since each Java signature is registered separately.
        /// </summary>
        private static Delegate GetIsPointWithinBounds_FFHandler()
        {
            if (cb_isPointWithinBounds_FF == null)
            {
                cb_isPointWithinBounds_FF = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, float, bool>(n_IsPointWithinBounds_FF));
            }
            return cb_isPointWithinBounds_FF;
        }

        /// <summary>
        /// Forwards x and y to the two-argument overload only.
        /// </summary>
        private static bool n_IsPointWithinBounds_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
        {
            return Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPointWithinBounds(x, y);
        }

        /// <summary>
        /// Two-float hit test performed in Java unless overridden. The overload with relativeTo
        /// below is a separate Java method, so overriding one does not change the other.
        /// </summary>
        [Register("isPointWithinBounds", "(FF)Z", "GetIsPointWithinBounds_FFHandler")]
        protected virtual unsafe bool IsPointWithinBounds(float x, float y)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPointWithinBounds.(FF)Z", this, args);
        }

        /// <summary>
        /// Caches the three-argument isPointWithinBounds callback in its own slot.
        /// </summary>
        private static Delegate GetIsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_Handler()
        {
            if (cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_ == null)
            {
                cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, float, IntPtr, bool>(n_IsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_));
            }
            return cb_isPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_;
        }

        /// <summary>
        /// Wraps relativeTo from a borrowed reference, then calls the managed three-argument
        /// overload.
        /// </summary>
        private static bool n_IsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_(IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_relativeTo)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IHitTestable relativeTo = Object.GetObject<IHitTestable>(native_relativeTo, JniHandleOwnership.DoNotTransfer);
            return annotation.IsPointWithinBounds(x, y, relativeTo);
        }

        /// <summary>
        /// Hit test against a point given relative to another IHitTestable; a null relativeTo
        /// crosses as a null reference.
        /// </summary>
        [Register("isPointWithinBounds", "(FFLcom/scichart/core/framework/IHitTestable;)Z", "GetIsPointWithinBounds_FFLcom_scichart_core_framework_IHitTestable_Handler")]
        protected virtual unsafe bool IsPointWithinBounds(float x, float y, IHitTestable relativeTo)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            args[2] = new JniArgumentValue(relativeTo == null ? IntPtr.Zero : ((Object)relativeTo).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPointWithinBounds.(FFLcom/scichart/core/framework/IHitTestable;)Z", this, args);
        }

        /// <summary>
        /// Caches the makeInvisible callback delegate.
        /// </summary>
        private static Delegate GetMakeInvisibleHandler()
        {
            if (cb_makeInvisible == null)
            {
                cb_makeInvisible = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_MakeInvisible));
            }
            return cb_makeInvisible;
        }

        /// <summary>
        /// Java's makeInvisible lands here and goes to the managed virtual member.
        /// </summary>
        private static void n_MakeInvisible(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MakeInvisible();
        }

        /// <summary>
        /// Virtual with a callback, unlike Hide, so subclasses can change how the annotation
        /// becomes invisible.
        /// </summary>
        [Register("makeInvisible", "()V", "GetMakeInvisibleHandler")]
        public virtual unsafe void MakeInvisible()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("makeInvisible.()V", this, null);
        }

        /// <summary>
        /// Caches the makeVisible callback delegate.
        /// </summary>
        private static Delegate GetMakeVisibleHandler()
        {
            if (cb_makeVisible == null)
            {
                cb_makeVisible = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_MakeVisible));
            }
            return cb_makeVisible;
        }

        /// <summary>
        /// Java's makeVisible lands here and goes to the managed virtual member.
        /// </summary>
        private static void n_MakeVisible(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MakeVisible();
        }

        /// <summary>
        /// Virtual and reachable from Java's side, unlike Show, which is nonvirtual.
        /// </summary>
        [Register("makeVisible", "()V", "GetMakeVisibleHandler")]
        public virtual unsafe void MakeVisible()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("makeVisible.()V", this, null);
        }

        /// <summary>
        /// Nonvirtual move by horizontal and vertical offsets; there is no managed override point.
        /// </summary>
        [Register("moveAnnotation", "(FF)V", "")]
        public unsafe void MoveAnnotation(float horizOffset, float vertOffset)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(horizOffset);
            args[1] = new JniArgumentValue(vertOffset);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("moveAnnotation.(FF)V", this, args);
        }

        /// <summary>
        /// Three-argument form, nonvirtual with no callback. The five-argument overload with axes
        /// below is the virtual one Java can route to a managed override, so customisation belongs
        /// there.
        /// </summary>
        [Register("moveBasePointTo", "(FFI)V", "")]
        public unsafe void MoveBasePointTo(float xCoord, float yCoord, int index)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(xCoord);
            args[1] = new JniArgumentValue(yCoord);
            args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("moveBasePointTo.(FFI)V", this, args);
        }

        /// <summary>
        /// Caches the callback for the five-argument moveBasePointTo; the Action carries env, this,
        /// two floats, an int and two axis handles.
        /// </summary>
        private static Delegate GetMoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler()
        {
            if (cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
            {
                cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float, int, IntPtr, IntPtr>(n_MoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_));
            }
            return cb_moveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
        }

        /// <summary>
        /// Both axes arrive as borrowed references and are wrapped without transfer.
        /// </summary>
        private static void n_MoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, float xCoord, float yCoord, int index, IntPtr native_xAxis, IntPtr native_yAxis)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis xAxis = Object.GetObject<IAxis>(native_xAxis, JniHandleOwnership.DoNotTransfer);
            IAxis yAxis = Object.GetObject<IAxis>(native_yAxis, JniHandleOwnership.DoNotTransfer);
            annotation.MoveBasePointTo(xCoord, yCoord, index, xAxis, yAxis);
        }

        /// <summary>
        /// Moves the base point at index to the given coordinates against explicit axes, in Java
        /// unless overridden; null axes cross as null references.
        /// </summary>
        [Register("moveBasePointTo", "(FFILcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetMoveBasePointTo_FFILcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
        protected virtual unsafe void MoveBasePointTo(float xCoord, float yCoord, int index, IAxis xAxis, IAxis yAxis)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(xCoord);
            args[1] = new JniArgumentValue(yCoord);
            args[2] = new JniArgumentValue(index);
            args[3] = new JniArgumentValue(xAxis == null ? IntPtr.Zero : ((Object)xAxis).Handle);
            args[4] = new JniArgumentValue(yAxis == null ? IntPtr.Zero : ((Object)yAxis).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("moveBasePointTo.(FFILcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", this, args);
        }

        /// <summary>
        /// Lets subclasses invoke Java's notifyOnDragDelta with the two offsets; nonvirtual, so it
        /// cannot be overridden.
        /// </summary>
        [Register("notifyOnDragDelta", "(FF)V", "")]
        protected unsafe void NotifyOnDragDelta(float horizontalOffset, float verticalOffset)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(horizontalOffset);
            args[1] = new JniArgumentValue(verticalOffset);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyOnDragDelta.(FF)V", this, args);
        }

        /// <summary>
        /// Lets subclasses invoke Java's notifyOnDragEnded; nonvirtual.
        /// </summary>
        [Register("notifyOnDragEnded", "()V", "")]
        protected unsafe void NotifyOnDragEnded()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyOnDragEnded.()V", this, null);
        }

        /// <summary>
        /// Lets subclasses invoke Java's notifyOnDragStarted; nonvirtual.
        /// </summary>
        [Register("notifyOnDragStarted", "()V", "")]
        protected unsafe void NotifyOnDragStarted()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyOnDragStarted.()V", this, null);
        }

        /// <summary>
        /// Caches the onAnnotationSelected callback delegate.
        /// </summary>
        private static Delegate GetOnAnnotationSelectedHandler()
        {
            if (cb_onAnnotationSelected == null)
            {
                cb_onAnnotationSelected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnAnnotationSelected));
            }
            return cb_onAnnotationSelected;
        }

        /// <summary>
        /// Routes Java's selection notice to the managed virtual member.
        /// </summary>
        private static void n_OnAnnotationSelected(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAnnotationSelected();
        }

        /// <summary>
        /// Overridable selection hook; Java calls it through the callback above, and the base
        /// member runs Java's implementation.
        /// </summary>
        [Register("onAnnotationSelected", "()V", "GetOnAnnotationSelectedHandler")]
        public virtual unsafe void OnAnnotationSelected()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAnnotationSelected.()V", this, null);
        }

        /// <summary>
        /// Caches the onAnnotationUnselected callback delegate.
        /// </summary>
        private static Delegate GetOnAnnotationUnselectedHandler()
        {
            if (cb_onAnnotationUnselected == null)
            {
                cb_onAnnotationUnselected = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnAnnotationUnselected));
            }
            return cb_onAnnotationUnselected;
        }

        /// <summary>
        /// Routes Java's unselection notice to the managed virtual member.
        /// </summary>
        private static void n_OnAnnotationUnselected(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAnnotationUnselected();
        }

        /// <summary>
        /// Overridable unselection hook, paired in shape with OnAnnotationSelected.
        /// </summary>
        [Register("onAnnotationUnselected", "()V", "GetOnAnnotationUnselectedHandler")]
        public virtual unsafe void OnAnnotationUnselected()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAnnotationUnselected.()V", this, null);
        }

        /// <summary>
        /// Caches the onAxisAlignmentChanged callback; the Action carries env, this and three
        /// object handles.
        /// </summary>
        private static Delegate GetOnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_Handler()
        {
            if (cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_ == null)
            {
                cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_));
            }
            return cb_onAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_;
        }

        /// <summary>
        /// Wraps the axis and both alignments from borrowed references before handing them to the
        /// virtual member.
        /// </summary>
        private static void n_OnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_(IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_oldValue, IntPtr native_newValue)
        {
            AnnotationBase annotation = Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAxis axis = Object.GetObject<IAxis>(native_axis, JniHandleOwnership.DoNotTransfer);
            AxisAlignment oldValue = Object.GetObject<AxisAlignment>(native_oldValue, JniHandleOwnership.DoNotTransfer);
            AxisAlignment newValue = Object.GetObject<AxisAlignment>(native_newValue, JniHandleOwnership.DoNotTransfer);
            annotation.OnAxisAlignmentChanged(axis, oldValue, newValue);
        }

        /// <summary>
        /// Receives an axis with its previous and new alignment; the base member forwards all three
        /// to Java, null becoming a null reference.
        /// </summary>
        [Register("onAxisAlignmentChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", "GetOnAxisAlignmentChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_Handler")]
        public virtual unsafe void OnAxisAlignmentChanged(IAxis axis, AxisAlignment oldValue, AxisAlignment newValue)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(axis == null ? IntPtr.Zero : ((Object)axis).Handle);
            args[1] = new JniArgumentValue(oldValue == null ? IntPtr.Zero : oldValue.Handle);
            args[2] = new JniArgumentValue(newValue == null ? IntPtr.Zero : newValue.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAxisAlignmentChanged.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", this, args);
        }

        /// <summary>
        /// Nonvirtual drag step that returns Java's boolean result as is; there is no managed
        /// override point.
        /// </summary>
        [Register("onDragDelta", "(FF)Z", "")]
        public unsafe bool OnDragDelta(float horizontalOffset, float verticalOffset)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(horizontalOffset);
            args[1] = new JniArgumentValue(verticalOffset);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("onDragDelta.(FF)Z", this, args);
        }

        /// <summary>
        /// Nonvirtual end-of-drag call into Java.
        /// </summary>
        [Register("onDragEnded", "()V", "")]
        public unsafe void OnDragEnded()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onDragEnded.()V", this, null);
        }
    
        /// <summary>
        /// Caches the onDragStarted callback; the Func returns bool for the Java "Z" result.
        /// </summary>
        private static Delegate GetOnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler()
        {
            if (cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ == null)
                cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, IntPtr, bool>) n_OnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_);
            return cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
        }

        /// <summary>
        /// Wraps the layer argument without transfer and returns the managed result to Java as a
        /// JNI boolean.
        /// </summary>
        private static bool n_OnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_(IntPtr jnienv, IntPtr native__this, float startPointX, float startPointY, IntPtr native_relativeTo)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var relativeTo = Java.Lang.Object.GetObject<IAdornerLayer>(native_relativeTo, JniHandleOwnership.DoNotTransfer);
            return __this.OnDragStarted(startPointX, startPointY, relativeTo);
        }

        /// <summary>
        /// Overridable start-of-drag hook taking a start point and an adorner layer; the base
        /// member returns Java's answer.
        /// </summary>
        [Register("onDragStarted", "(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Z", "GetOnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
        public virtual unsafe bool OnDragStarted(float startPointX, float startPointY, IAdornerLayer relativeTo)
        {
            const string __id = "onDragStarted.(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(startPointX);
            __args[1] = new JniArgumentValue(startPointY);
            __args[2] = new JniArgumentValue(relativeTo == null ? IntPtr.Zero : ((Java.Lang.Object) relativeTo).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the onDrawAdorner callback delegate.
        /// </summary>
        private static Delegate GetOnDrawAdorner_Landroid_graphics_Canvas_Handler()
        {
            if (cb_onDrawAdorner_Landroid_graphics_Canvas_ == null)
                cb_onDrawAdorner_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawAdorner_Landroid_graphics_Canvas_);
            return cb_onDrawAdorner_Landroid_graphics_Canvas_;
        }

        /// <summary>
        /// Wraps the canvas Java passes in from a borrowed reference before calling the virtual
        /// member.
        /// </summary>
        private static void n_OnDrawAdorner_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_adornerCanvas)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var adornerCanvas = Java.Lang.Object.GetObject<Canvas>(native_adornerCanvas, JniHandleOwnership.DoNotTransfer);
            __this.OnDrawAdorner(adornerCanvas);
        }

        /// <summary>
        /// Overridable drawing hook for the adorner canvas; the base member lets Java draw.
        /// </summary>
        [Register("onDrawAdorner", "(Landroid/graphics/Canvas;)V", "GetOnDrawAdorner_Landroid_graphics_Canvas_Handler")]
        public virtual unsafe void OnDrawAdorner(Canvas adornerCanvas)
        {
            const string __id = "onDrawAdorner.(Landroid/graphics/Canvas;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(adornerCanvas == null ? IntPtr.Zero : adornerCanvas.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the onStrategyManagerChanged callback delegate.
        /// </summary>
        private static Delegate GetOnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_Handler()
        {
            if (cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_ == null)
                cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_);
            return cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_;
        }

        /// <summary>
        /// Wraps the new manager without transfer and calls the virtual member.
        /// </summary>
        private static void n_OnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_manager)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var manager = Java.Lang.Object.GetObject<IStrategyManager>(native_manager, JniHandleOwnership.DoNotTransfer);
            __this.OnStrategyManagerChanged(manager);
        }

        /// <summary>
        /// Overridable notice that the strategy manager changed; the base member forwards to Java.
        /// </summary>
        [Register("onStrategyManagerChanged", "(Lcom/scichart/charting/strategyManager/IStrategyManager;)V", "GetOnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_Handler")]
        public virtual unsafe void OnStrategyManagerChanged(IStrategyManager manager)
        {
            const string __id = "onStrategyManagerChanged.(Lcom/scichart/charting/strategyManager/IStrategyManager;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(manager == null ? IntPtr.Zero : ((Java.Lang.Object) manager).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Nonvirtual: Java's onTrySelectAnnotationContainer decides and its boolean is returned
        /// unchanged.
        /// </summary>
        [Register("onTrySelectAnnotationContainer", "()Z", "")]
        public unsafe bool OnTrySelectAnnotationContainer()
        {
            const string __id = "onTrySelectAnnotationContainer.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Caches the callback for X-axis collection changes.
        /// </summary>
        private static Delegate GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler()
        {
            if (cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Wraps the change arguments without transfer and calls the virtual member.
        /// </summary>
        private static void n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            __this.OnXAxesCollectionChanged(args);
        }

        /// <summary>
        /// Overridable reaction to a change in the X axes collection; the base member forwards the
        /// arguments to Java.
        /// </summary>
        [Register("onXAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnXAxesCollectionChanged(CollectionChangedEventArgs args)
        {
            const string __id = "onXAxesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(args == null ? IntPtr.Zero : args.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the callback for drastic X-axis changes.
        /// </summary>
        private static Delegate GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler()
        {
            if (cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// Wraps the surface without transfer and calls the virtual member.
        /// </summary>
        private static void n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var surface = Java.Lang.Object.GetObject<ISciChartSurface>(native_surface, JniHandleOwnership.DoNotTransfer);
            __this.OnXAxesDrasticallyChanged(surface);
        }

        /// <summary>
        /// Overridable reaction that receives the whole surface rather than change arguments; the
        /// base member forwards it to Java.
        /// </summary>
        [Register("onXAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnXAxesDrasticallyChanged(ISciChartSurface surface)
        {
            const string __id = "onXAxesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(surface == null ? IntPtr.Zero : ((Java.Lang.Object) surface).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the onXAxisIdChanged callback delegate.
        /// </summary>
        private static Delegate GetOnXAxisIdChangedHandler()
        {
            if (cb_onXAxisIdChanged == null)
                cb_onXAxisIdChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnXAxisIdChanged);
            return cb_onXAxisIdChanged;
        }

        /// <summary>
        /// Routes Java's call to the protected virtual member.
        /// </summary>
        private static void n_OnXAxisIdChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnXAxisIdChanged();
        }

        /// <summary>
        /// Protected and overridable; Java calls it with no arguments, so an override learns only
        /// that the id changed, not its old or new value.
        /// </summary>
        [Register("onXAxisIdChanged", "()V", "GetOnXAxisIdChangedHandler")]
        protected virtual unsafe void OnXAxisIdChanged()
        {
            const string __id = "onXAxisIdChanged.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Caches the callback for Y-axis collection changes.
        /// </summary>
        private static Delegate GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler()
        {
            if (cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Same borrowed wrapping as the X-axis collection callback.
        /// </summary>
        private static void n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            __this.OnYAxesCollectionChanged(args);
        }

        /// <summary>
        /// Y-axis counterpart of OnXAxesCollectionChanged.
        /// </summary>
        [Register("onYAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnYAxesCollectionChanged(CollectionChangedEventArgs args)
        {
            const string __id = "onYAxesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(args == null ? IntPtr.Zero : args.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the callback for drastic Y-axis changes.
        /// </summary>
        private static Delegate GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler()
        {
            if (cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// Same borrowed wrapping as the X-axis drastic-change callback.
        /// </summary>
        private static void n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var surface = Java.Lang.Object.GetObject<ISciChartSurface>(native_surface, JniHandleOwnership.DoNotTransfer);
            __this.OnYAxesDrasticallyChanged(surface);
        }

        /// <summary>
        /// Y-axis counterpart of OnXAxesDrasticallyChanged.
        /// </summary>
        [Register("onYAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnYAxesDrasticallyChanged(ISciChartSurface surface)
        {
            const string __id = "onYAxesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(surface == null ? IntPtr.Zero : ((Java.Lang.Object) surface).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the onYAxisIdChanged callback delegate.
        /// </summary>
        private static Delegate GetOnYAxisIdChangedHandler()
        {
            if (cb_onYAxisIdChanged == null)
                cb_onYAxisIdChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnYAxisIdChanged);
            return cb_onYAxisIdChanged;
        }

        /// <summary>
        /// Routes Java's call to the protected virtual member.
        /// </summary>
        private static void n_OnYAxisIdChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnYAxisIdChanged();
        }

        /// <summary>
        /// Y-axis counterpart of OnXAxisIdChanged, equally argument-free.
        /// </summary>
        [Register("onYAxisIdChanged", "()V", "GetOnYAxisIdChangedHandler")]
        protected virtual unsafe void OnYAxisIdChanged()
        {
            const string __id = "onYAxisIdChanged.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Nonvirtual refresh carried out entirely in Java.
        /// </summary>
        [Register("refresh", "()V", "")]
        public unsafe void Refresh()
        {
            const string __id = "refresh.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Caches the resumeUpdates callback delegate.
        /// </summary>
        private static Delegate GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler()
        {
            if (cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ == null)
                cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_);
            return cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
        }

        /// <summary>
        /// Wraps the suspender without transfer and calls the virtual member.
        /// </summary>
        private static void n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_(IntPtr jnienv, IntPtr native__this, IntPtr native_suspender)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var suspender = Java.Lang.Object.GetObject<IUpdateSuspender>(native_suspender, JniHandleOwnership.DoNotTransfer);
            __this.ResumeUpdates(suspender);
        }

        /// <summary>
        /// Overridable; the suspender passes by handle and the base member forwards it to Java.
        /// </summary>
        [Register("resumeUpdates", "(Lcom/scichart/core/framework/IUpdateSuspender;)V", "GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler")]
        public virtual unsafe void ResumeUpdates(IUpdateSuspender suspender)
        {
            const string __id = "resumeUpdates.(Lcom/scichart/core/framework/IUpdateSuspender;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(suspender == null ? IntPtr.Zero : ((Java.Lang.Object) suspender).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the callback for setOnAnnotationDragListener.
        /// </summary>
        private static Delegate GetSetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_Handler()
        {
            if (cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_ == null)
                cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_);
            return cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_;
        }

        /// <summary>
        /// Wraps the listener without transfer and calls the virtual setter.
        /// </summary>
        private static void n_SetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IOnAnnotationDragListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnAnnotationDragListener(listener);
        }

        /// <summary>
        /// Virtual. The DragDelta, DragEnded and DragStarted events register their shared
        /// implementor by calling this method, so an override here also sees those registrations,
        /// and a direct call takes over the same Java listener slot the events use.
        /// </summary>
        [Register("setOnAnnotationDragListener", "(Lcom/scichart/charting/visuals/annotations/OnAnnotationDragListener;)V", "GetSetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_Handler")]
        public virtual unsafe void SetOnAnnotationDragListener(IOnAnnotationDragListener listener)
        {
            const string __id = "setOnAnnotationDragListener.(Lcom/scichart/charting/visuals/annotations/OnAnnotationDragListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the callback for setOnAnnotationIsHiddenChangeListener.
        /// </summary>
        private static Delegate GetSetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_Handler()
        {
            if (cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_ == null)
                cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_);
            return cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_;
        }

        /// <summary>
        /// Wraps the listener without transfer and calls the virtual setter.
        /// </summary>
        private static void n_SetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IOnAnnotationIsHiddenChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnAnnotationIsHiddenChangeListener(listener);
        }

        /// <summary>
        /// Virtual; AnnotationIsHiddenChange registers and clears its implementor through this
        /// method.
        /// </summary>
        [Register("setOnAnnotationIsHiddenChangeListener", "(Lcom/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListener;)V", "GetSetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_Handler")]
        public virtual unsafe void SetOnAnnotationIsHiddenChangeListener(IOnAnnotationIsHiddenChangeListener listener)
        {
            const string __id = "setOnAnnotationIsHiddenChangeListener.(Lcom/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the callback for setOnAnnotationSelectionChangeListener.
        /// </summary>
        private static Delegate GetSetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_Handler()
        {
            if (cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_ == null)
                cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_);
            return cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_;
        }

        /// <summary>
        /// Wraps the listener without transfer and calls the virtual setter.
        /// </summary>
        private static void n_SetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IOnAnnotationSelectionChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnAnnotationSelectionChangeListener(listener);
        }

        /// <summary>
        /// Virtual; SelectedEvent and Unselected register and clear their shared implementor
        /// through this method.
        /// </summary>
        [Register("setOnAnnotationSelectionChangeListener", "(Lcom/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListener;)V", "GetSetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_Handler")]
        public virtual unsafe void SetOnAnnotationSelectionChangeListener(IOnAnnotationSelectionChangeListener listener)
        {
            const string __id = "setOnAnnotationSelectionChangeListener.(Lcom/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Caches the setXYPropertiesFromIndex callback; the Action carries two object handles and
        /// an int.
        /// </summary>
        private static Delegate GetSetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_IHandler()
        {
            if (cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I == null)
                cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I);
            return cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I;
        }

        /// <summary>
        /// Wraps both values without transfer, keeps index as is, and calls the virtual member.
        /// </summary>
        private static void n_SetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I(IntPtr jnienv, IntPtr native__this, IntPtr native_xValue, IntPtr native_yValue, int index)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var xValue = Java.Lang.Object.GetObject<Java.Lang.IComparable>(native_xValue, JniHandleOwnership.DoNotTransfer);
            var yValue = Java.Lang.Object.GetObject<Java.Lang.IComparable>(native_yValue, JniHandleOwnership.DoNotTransfer);
            __this.SetXYPropertiesFromIndex(xValue, yValue, index);
        }

        /// <summary>
        /// Sets the X and Y values for the given index in Java unless overridden; null values cross
        /// as null references.
        /// </summary>
        [Register("setXYPropertiesFromIndex", "(Ljava/lang/Comparable;Ljava/lang/Comparable;I)V", "GetSetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_IHandler")]
        protected virtual unsafe void SetXYPropertiesFromIndex(Java.Lang.IComparable xValue, Java.Lang.IComparable yValue, int index)
        {
            const string __id = "setXYPropertiesFromIndex.(Ljava/lang/Comparable;Ljava/lang/Comparable;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(xValue == null ? IntPtr.Zero : ((Java.Lang.Object) xValue).Handle);
            __args[1] = new JniArgumentValue(yValue == null ? IntPtr.Zero : ((Java.Lang.Object) yValue).Handle);
            __args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Nonvirtual with an empty connector; MakeVisible is the overridable member.
        /// </summary>
        [Register("show", "()V", "")]
        public unsafe void Show()
        {
            const string __id = "show.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Nonvirtual; returns the Java suspender object with ownership of its local reference.
        /// </summary>
        [Register("suspendUpdates", "()Lcom/scichart/core/framework/IUpdateSuspender;", "")]
        public unsafe IUpdateSuspender SuspendUpdates()
        {
            const string __id = "suspendUpdates.()Lcom/scichart/core/framework/IUpdateSuspender;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<IUpdateSuspender>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='toCoordinate' and count(parameter)=4 and parameter[1][@type='java.lang.Comparable' and @managedType='Java.Lang.IComparable'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[4][@type='com.scichart.charting.Direction2D']]"
        [Register ("toCoordinate", "(Ljava/lang/Comparable;ILcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/Direction2D;)F", "GetToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_Handler")]
        protected virtual unsafe float ToCoordinate (global::Java.Lang.IComparable dataValue, int canvasMeasurement, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator coordCalc, global::SciChart.Charting.Direction2D direction)
        {
            // The signature ends in "F", so InvokeVirtualSingleMethod returns the float directly
            // and nothing needs wrapping; the inputs are a Comparable data value, an int canvas
            // measurement, a coordinate calculator and a direction.
            const string __id = "toCoordinate.(Ljava/lang/Comparable;ILcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/Direction2D;)F";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
                __args [1] = new JniArgumentValue (canvasMeasurement);
                __args [2] = new JniArgumentValue ((coordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordCalc).Handle);
                __args [3] = new JniArgumentValue ((direction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the toCoordinate callback; the Func's final float is the JNI float result.
        /// </summary>
        static Delegate GetToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_Handler ()
        {
            if (cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_ == null)
                cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, float>) n_ToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_);
            return cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_;
        }

        /// <summary>
        /// Wraps the three object arguments without transfer, keeps the int, and returns the
        /// managed float to Java.
        /// </summary>
        static float n_ToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue, int canvasMeasurement, IntPtr native_coordCalc, IntPtr native_direction)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator coordCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_coordCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Direction2D direction = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (native_direction, JniHandleOwnership.DoNotTransfer);
            float __ret = __this.ToCoordinate (dataValue, canvasMeasurement, coordCalc, direction);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='tryUpdate' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[2][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("tryUpdate", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetTryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void TryUpdate (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // Overridable update taking X and Y coordinate calculators; both cross by handle, null
            // as a null reference.
            const string __id = "tryUpdate.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [1] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the tryUpdate callback delegate.
        /// </summary>
        static Delegate GetTryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            if (cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        /// <summary>
        /// Wraps both calculators without transfer and calls the virtual member.
        /// </summary>
        static void n_TryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            __this.TryUpdate (xCalc, yCalc);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[2][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("update", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void Update (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // Calculator-based Update; a separate Java method from the axis-based overload below,
            // each with its own callback.
            const string __id = "update.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [1] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the calculator-based update.
        /// </summary>
        static Delegate GetUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            if (cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        /// <summary>
        /// Wraps both calculators without transfer and calls the calculator overload.
        /// </summary>
        static void n_Update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            __this.Update (xCalc, yCalc);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxis']]"
        [Register ("update", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
        public virtual unsafe void Update (global::SciChart.Charting.Visuals.Axes.IAxis xAxis, global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
        {
            // Public overload taking axes instead of calculators; overriding one Update does not
            // affect the other, since Java registers them separately.
            const string __id = "update.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((xAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xAxis).Handle);
                __args [1] = new JniArgumentValue ((yAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yAxis).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for the axis-based update.
        /// </summary>
        static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
        {
            if (cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
                cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
            return cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
        }

        /// <summary>
        /// Wraps both axes without transfer and calls the axis overload.
        /// </summary>
        static void n_Update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xAxis, IntPtr native_yAxis)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Axes.IAxis xAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_xAxis, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Axes.IAxis yAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_yAxis, JniHandleOwnership.DoNotTransfer);
            __this.Update (xAxis, yAxis);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updateAdorner' and count(parameter)=0]"
        [Register ("updateAdorner", "()V", "GetUpdateAdornerHandler")]
        public virtual unsafe void UpdateAdorner ()
        {
            // Overridable adorner refresh with no arguments; the base member calls Java.
            const string __id = "updateAdorner.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the updateAdorner callback delegate.
        /// </summary>
        static Delegate GetUpdateAdornerHandler ()
        {
            if (cb_updateAdorner == null)
                cb_updateAdorner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAdorner);
            return cb_updateAdorner;
        }

        /// <summary>
        /// Routes Java's updateAdorner to the managed virtual member.
        /// </summary>
        static void n_UpdateAdorner (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAdorner ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updateAnnotationCoordinates' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface'] and parameter[3][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[4][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("updateAnnotationCoordinates", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetUpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void UpdateAnnotationCoordinates (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // Four object inputs: the coordinates object, the surface and the two calculators.
            // Because annotationCoordinates passes by handle, any change Java makes to it is
            // visible through the caller's wrapper.
            const string __id = "updateAnnotationCoordinates.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
                __args [1] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
                __args [2] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [3] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback for updateAnnotationCoordinates.
        /// </summary>
        static Delegate GetUpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            if (cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        /// <summary>
        /// Wraps all four arguments without transfer and calls the virtual member.
        /// </summary>
        static void n_UpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotationCoordinates, IntPtr native_annotationSurface, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAnnotationCoordinates (annotationCoordinates, annotationSurface, xCalc, yCalc);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updateAnnotationPlacement' and count(parameter)=0]"
        [Register ("updateAnnotationPlacement", "()V", "GetUpdateAnnotationPlacementHandler")]
        protected virtual unsafe void UpdateAnnotationPlacement ()
        {
            // Overridable placement step with no arguments; the base member calls Java.
            const string __id = "updateAnnotationPlacement.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the updateAnnotationPlacement callback delegate.
        /// </summary>
        static Delegate GetUpdateAnnotationPlacementHandler ()
        {
            if (cb_updateAnnotationPlacement == null)
                cb_updateAnnotationPlacement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAnnotationPlacement);
            return cb_updateAnnotationPlacement;
        }

        /// <summary>
        /// Routes Java's call to the protected virtual member.
        /// </summary>
        static void n_UpdateAnnotationPlacement (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAnnotationPlacement ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updatePointCoordinates' and count(parameter)=6 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='java.lang.Comparable'] and parameter[4][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface'] and parameter[5][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[6][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("updatePointCoordinates", "(Landroid/graphics/PointF;Ljava/lang/Comparable;Ljava/lang/Comparable;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetUpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void UpdatePointCoordinates (global::Android.Graphics.PointF coordPoint, global::Java.Lang.IComparable xDataValue, global::Java.Lang.IComparable yDataValue, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // coordPoint is an Android PointF passed by handle; its X and Y are read through the
            // Java object, so values Java writes into it show up in the caller's wrapper.
            const string __id = "updatePointCoordinates.(Landroid/graphics/PointF;Ljava/lang/Comparable;Ljava/lang/Comparable;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((coordPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordPoint).Handle);
                __args [1] = new JniArgumentValue ((xDataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xDataValue).Handle);
                __args [2] = new JniArgumentValue ((yDataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yDataValue).Handle);
                __args [3] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
                __args [4] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [5] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback; the Action has eight parameters, env, this and six object handles,
        /// matching the Java signature's six reference arguments.
        /// </summary>
        static Delegate GetUpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            if (cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        /// <summary>
        /// Wraps all six arguments without transfer and calls the virtual member.
        /// </summary>
        static void n_UpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordPoint, IntPtr native_xDataValue, IntPtr native_yDataValue, IntPtr native_annotationSurface, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.PointF coordPoint = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_coordPoint, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable xDataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_xDataValue, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable yDataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_yDataValue, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            __this.UpdatePointCoordinates (coordPoint, xDataValue, yDataValue, annotationSurface, xCalc, yCalc);
        }
#pragma warning restore 0169

        /// <summary>
        /// Adding a handler: EventHelper reuses the implementor in the weak drag slot if it is
        /// still alive; otherwise it creates one with __CreateIOnAnnotationDragListenerImplementor,
        /// registers it through SetOnAnnotationDragListener and stores it weakly, then attaches the
        /// handler to OnDragDeltaHandler.
        /// </summary>
        public event global::System.EventHandler<DragDeltaEventArgs> DragDelta {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnAnnotationDragListener, IOnAnnotationDragListenerImplementor>(
                        ref weak_implementor_SetOnAnnotationDragListener,
                        __CreateIOnAnnotationDragListenerImplementor,
                        SetOnAnnotationDragListener,
                        __h => __h.OnDragDeltaHandler += value);
            }
            // Removing a handler detaches it from the implementor; once
            // IOnAnnotationDragListenerImplementor.__IsEmpty reports the implementor empty,
            // SetOnAnnotationDragListener(null) clears the Java listener and the slot.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnAnnotationDragListener, IOnAnnotationDragListenerImplementor>(
                        ref weak_implementor_SetOnAnnotationDragListener,
                        IOnAnnotationDragListenerImplementor.__IsEmpty,
                        __v => SetOnAnnotationDragListener (null),
                        __h => __h.OnDragDeltaHandler -= value);
            }
        }
    
		/// <summary>
		/// Shares the drag slot and implementor with DragDelta and DragStarted; only the handler
		/// field differs, OnDragEndedHandler.
		/// </summary>
		public event EventHandler<global::SciChart.Charting.Visuals.Annotations.DragEndedEventArgs> DragEnded {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, __CreateIOnAnnotationDragListenerImplementor, SetOnAnnotationDragListener, (__h) => __h.OnDragEndedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationDragListener(null), (__h) => __h.OnDragEndedHandler -= value); }
		}
		
		/// <summary>
		/// Same shared drag slot, attaching to OnDragStartedHandler.
		/// </summary>
		public event EventHandler<global::SciChart.Charting.Visuals.Annotations.DragStartedEventArgs> DragStarted {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, __CreateIOnAnnotationDragListenerImplementor, SetOnAnnotationDragListener, (__h) => __h.OnDragStartedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor>(ref weak_implementor_SetOnAnnotationDragListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationDragListener(null), (__h) => __h.OnDragStartedHandler -= value); }
		}
		
		/// <summary>
		/// Factory EventHelper calls when the drag slot holds no live implementor; the implementor
		/// is given this annotation.
		/// </summary>
		global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor __CreateIOnAnnotationDragListenerImplementor () {
			return new global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerImplementor (this);
		}
		
		/// <summary>
		/// Uses its own weak slot and the single Handler field of the hidden-change implementor;
		/// emptying it clears the Java listener through
		/// SetOnAnnotationIsHiddenChangeListener(null).
		/// </summary>
		public event EventHandler<global::SciChart.Charting.Visuals.Annotations.AnnotationIsHiddenChangeEventArgs> AnnotationIsHiddenChange {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationIsHiddenChangeListener, __CreateIOnAnnotationIsHiddenChangeListenerImplementor, SetOnAnnotationIsHiddenChangeListener, (__h) => __h.Handler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationIsHiddenChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationIsHiddenChangeListener(null), (__h) => __h.Handler -= value); }
		}
		
		/// <summary>
		/// Factory for the hidden-change implementor, given this annotation.
		/// </summary>
		global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor __CreateIOnAnnotationIsHiddenChangeListenerImplementor () {
			return new global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerImplementor (this);
		}
		
		/// <summary>
		/// Shares the selection slot with Unselected; handlers attach to OnSelectedHandler.
		/// </summary>
		public event EventHandler<SelectedEventArgs> SelectedEvent {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, __CreateIOnAnnotationSelectionChangeListenerImplementor, SetOnAnnotationSelectionChangeListener, (__h) => __h.OnSelectedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationSelectionChangeListener(null), (__h) => __h.OnSelectedHandler -= value); }
		}
		
		/// <summary>
		/// Same selection slot, attaching to OnUnselectedHandler.
		/// </summary>
		public event EventHandler<UnselectedEventArgs> Unselected {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, __CreateIOnAnnotationSelectionChangeListenerImplementor, SetOnAnnotationSelectionChangeListener, (__h) => __h.OnUnselectedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor>(ref weak_implementor_SetOnAnnotationSelectionChangeListener, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor.__IsEmpty, (__v) => SetOnAnnotationSelectionChangeListener(null), (__h) => __h.OnUnselectedHandler -= value); }
		}
		
		/// <summary>
		/// Factory for the selection implementor, given this annotation.
		/// </summary>
		global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor __CreateIOnAnnotationSelectionChangeListenerImplementor () {
			return new global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerImplementor (this);
		}
		
		/// <summary>
		/// Member table for AnnotationBase: the class path locates the Java class, and every call,
		/// field access and creation above looks up its id here. Static readonly, so one table
		/// serves all instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationBase", typeof (global::SciChart.Charting.Visuals.Annotations.AnnotationBase));
		
		[global::Android.Runtime.Register("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", DoNotGenerateAcw = true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.annotations.AnnotationBase"})]
		public abstract partial class CartesianAnnotationPlacementStrategyBase : global::SciChart.Charting.Visuals.Annotations.AnnotationPlacementStrategyBase {
			// Callback delegate slots for the nested strategy's overridable Java methods, filled
			// lazily by its Get…Handler methods, some declared further down in the same class.
			static Delegate cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			static Delegate cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			static Delegate cb_moveBasePointTo_FFI;
			static Delegate cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
			static Delegate cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			
			// Java field holding the selection path. Each get reads the field through JNI and
			// wraps the local reference; the setter creates a temporary local reference, stores
			// it, and deletes it in finally, leaving the field to keep the Path alive on the Java
			// side.
			[global::Android.Runtime.Register ("selectionPath")]
			protected global::Android.Graphics.Path SelectionPath {
				get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (_members.InstanceFields.GetObjectValue ("selectionPath.Landroid/graphics/Path;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("selectionPath.Landroid/graphics/Path;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// This returns the Java class of the nested placement strategy: _members here is the
			// nested class's own table (declared in its other part), so the lookup ids used below
			// resolve against AnnotationBase$CartesianAnnotationPlacementStrategyBase.
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			// Points the runtime at the nested class's own member table, so ids resolve against
			// the nested Java class rather than AnnotationBase.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			// Threshold values for the nested class, used as AnnotationBase's are to choose
			// virtual or nonvirtual calls.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			// Wraps an existing Java strategy without creating one; the Invoker below builds on
			// it.
			protected CartesianAnnotationPlacementStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			// Creates the Java strategy for an annotation. The Java signature takes an
			// AnnotationBase, and the Java class is generic over T extends AnnotationBase, so the
			// object passed should be an AnnotationBase even though the parameter type is looser.
			[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/annotations/AnnotationBase;Z)V", "")]
			protected unsafe CartesianAnnotationPlacementStrategyBase (global::Java.Lang.Object annotation, bool clipAdornerToAnnotationSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/scichart/charting/visuals/annotations/AnnotationBase;Z)V";
				
				// Same early return as AnnotationBase's constructors when the Java object already
				// exists.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				
				// A temporary local reference for the annotation, deleted in finally after
				// construction whether or not it throws.
				IntPtr native_annotation = JNIEnv.ToLocalJniHandle (annotation);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_annotation);
					__args [1] = new JniArgumentValue (clipAdornerToAnnotationSurface);
					// Creates the instance for the runtime type and attaches the handle before the
					// Java constructor completes, as in AnnotationBase's constructors.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_annotation);
				}
			}
			
			static Delegate cb_createAdornerActionForAnnotationHit;
			// Overridable factory for the adorner action used on an annotation hit; the base
			// member asks Java and wraps the result with ownership.
			[global::Android.Runtime.Register ("createAdornerActionForAnnotationHit", "()Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForAnnotationHitHandler")]
			protected virtual unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForAnnotationHit ()
			{
				const string __id = "createAdornerActionForAnnotationHit.()Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Caches the callback for createAdornerActionForAnnotationHit.
			static Delegate GetCreateAdornerActionForAnnotationHitHandler ()
			{
				if (cb_createAdornerActionForAnnotationHit == null)
					cb_createAdornerActionForAnnotationHit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateAdornerActionForAnnotationHit);
				return cb_createAdornerActionForAnnotationHit;
			}
			
			// Returns the managed result to Java as a new local reference.
			static IntPtr n_CreateAdornerActionForAnnotationHit (IntPtr jnienv, IntPtr native__this)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForAnnotationHit ());
			}
			
			static Delegate cb_createAdornerActionForResizingGripWithIndex_III;
			// Factory for a resizing grip's action, given the grip index and the grip's x and y
			// offsets as ints; Java supplies the default.
			[global::Android.Runtime.Register ("createAdornerActionForResizingGripWithIndex", "(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;", "GetCreateAdornerActionForResizingGripWithIndex_IIIHandler")]
			protected virtual unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction CreateAdornerActionForResizingGripWithIndex (int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
			{
				const string __id = "createAdornerActionForResizingGripWithIndex.(III)Lcom/scichart/charting/visuals/annotations/IAnnotationAdornerAction;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (resizingGripIndex);
					__args [1] = new JniArgumentValue (resizingGripXOffset);
					__args [2] = new JniArgumentValue (resizingGripYOffset);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Caches the callback; the Func carries three ints and returns an action handle.
			static Delegate GetCreateAdornerActionForResizingGripWithIndex_IIIHandler ()
			{
				if (cb_createAdornerActionForResizingGripWithIndex_III == null)
					cb_createAdornerActionForResizingGripWithIndex_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_CreateAdornerActionForResizingGripWithIndex_III);
				return cb_createAdornerActionForResizingGripWithIndex_III;
			}
			
			// Passes the three ints through and returns the action as a new local reference.
			static IntPtr n_CreateAdornerActionForResizingGripWithIndex_III (IntPtr jnienv, IntPtr native__this, int resizingGripIndex, int resizingGripXOffset, int resizingGripYOffset)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CreateAdornerActionForResizingGripWithIndex (resizingGripIndex, resizingGripXOffset, resizingGripYOffset));
			}
			
			// Sealed and nonvirtual: Java's drawAdorner of this class always runs and no managed
			// subclass can replace it. The overridable drawing hooks in this class are
			// DrawAdornerInternal and DrawResizingGrips.
			[global::Android.Runtime.Register ("drawAdorner", "(Landroid/graphics/Canvas;)V", "")]
			public sealed override unsafe void DrawAdorner (global::Android.Graphics.Canvas adornerCanvas)
			{
				const string __id = "drawAdorner.(Landroid/graphics/Canvas;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (adornerCanvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			static Delegate cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			// Overridable drawing step that receives the canvas together with the current
			// annotation coordinates.
			[global::Android.Runtime.Register ("drawAdornerInternal", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected virtual unsafe void DrawAdornerInternal (global::Android.Graphics.Canvas adornerCanvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "drawAdornerInternal.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (adornerCanvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			// Caches the drawAdornerInternal callback delegate.
			static Delegate GetDrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}
			
			// Wraps canvas and coordinates without transfer and calls the virtual member.
			static void n_DrawAdornerInternal_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adornerCanvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas adornerCanvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_adornerCanvas, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.DrawAdornerInternal (adornerCanvas, annotationCoordinates);
			}
			
			static Delegate cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			// Overridable grip drawing, with the same canvas and coordinates inputs as
			// DrawAdornerInternal.
			[global::Android.Runtime.Register ("drawResizingGrips", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected virtual unsafe void DrawResizingGrips (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "drawResizingGrips.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			// Caches the drawResizingGrips callback delegate.
			static Delegate GetDrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_drawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}
			
			// Wraps canvas and coordinates without transfer and calls the virtual member.
			static void n_DrawResizingGrips_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				__this.DrawResizingGrips (canvas, annotationCoordinates);
			}
			
			// Protected and nonvirtual with no callback, so subclasses can call Java's selection
			// overlay drawing but not replace it.
			[global::Android.Runtime.Register ("drawSelectionOverlayInternal", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V", "")]
			protected unsafe void DrawSelectionOverlayInternal (global::Android.Graphics.Canvas adornerCanvas, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "drawSelectionOverlayInternal.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (adornerCanvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) adornerCanvas).Handle);
					__args [1] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
			static Delegate cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
#pragma warning disable 0169
			// Caches the callback; the Func returns int to match the Java "I" result.
			static Delegate GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler ()
			{
				if (cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ == null)
					cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, int>) n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
				return cb_getResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
			}
			
			// Returns the managed int straight to Java.
			static int n_GetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ (IntPtr jnienv, IntPtr native__this, float hitPointX, float hitPointY, IntPtr native_annotationCoordinates)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetResizingGripHitIndex (hitPointX, hitPointY, annotationCoordinates);
				return __ret;
			}
			
			// Signature "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I"
			// means two floats and one object in, an int out; Java computes the grip index for the
			// hit point unless overridden.
			[global::Android.Runtime.Register ("getResizingGripHitIndex", "(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I", "GetGetResizingGripHitIndex_FFLcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler")]
			protected virtual unsafe int GetResizingGripHitIndex (float hitPointX, float hitPointY, global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates)
			{
				const string __id = "getResizingGripHitIndex.(FFLcom/scichart/charting/visuals/annotations/AnnotationCoordinates;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (hitPointX);
					__args [1] = new JniArgumentValue (hitPointY);
					__args [2] = new JniArgumentValue (annotationCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			
			static Delegate cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
#pragma warning restore 0169
			// Caches the internalMoveAnnotationTo callback delegate.
			static Delegate GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler ()
			{
				if (cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ == null)
					cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
				return cb_internalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
			}
			
			// Wraps coordinates and surface without transfer, passes the offsets through, and
			// calls the virtual member.
			static void n_InternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
			{
				global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase.CartesianAnnotationPlacementStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
				__this.InternalMoveAnnotationTo (coordinates, horizontalOffset, verticalOffset, annotationSurface);
			}
			
			// Overridable Java move of coordinates by the two offsets on the given surface; a
			// separate Java method from MoveAnnotationTo below.
			[global::Android.Runtime.Register ("internalMoveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetInternalMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
			protected virtual unsafe void InternalMoveAnnotationTo (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface)
			{
				const string __id = "internalMoveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
					__args [1] = new JniArgumentValue (horizontalOffset);
					__args [2] = new JniArgumentValue (verticalOffset);
					__args [3] = new JniArgumentValue (annotationSurface == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			
		}
	
        public abstract partial class CartesianAnnotationPlacementStrategyBase
        {
            /// <summary>
            /// Nonvirtual and callback-free, unlike AnnotationBase.IsCoordinateValid with the same
            /// "(FI)Z" signature; it always runs the strategy's Java implementation.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("isCoordinateValid", "(FI)Z", "")]
            protected unsafe bool IsCoordinateValid(float coord, int canvasMeasurement)
            {
                const global::System.String __id = "isCoordinateValid.(FI)Z";
                try
                {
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
            /// Caches the isInBounds callback delegate.
            /// </summary>
            static Delegate GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler()
            {
                if (cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ is null)
                    cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
                return cb_isInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            }

            static bool n_IsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, IntPtr native_annotationsSurface)
            {
                // The ! operators have no effect at run time; a null reference from Java still
                // produces null here.
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var coordinates = global::Java.Lang.Object.GetObject<AnnotationCoordinates>(native_coordinates, JniHandleOwnership.DoNotTransfer)!;
                var annotationsSurface = global::Java.Lang.Object.GetObject<IAnnotationSurface>(native_annotationsSurface, JniHandleOwnership.DoNotTransfer)!;
                bool __ret = __this.IsInBounds(coordinates, annotationsSurface);
                return __ret;
            }

            /// <summary>
            /// Overrides the inherited isInBounds member; asks Java for the answer and keeps both
            /// arguments alive until the call returns.
            /// </summary>
            [global::Android.Runtime.Register("isInBounds", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z", "GetIsInBounds_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
            public override unsafe bool IsInBounds(AnnotationCoordinates coordinates, IAnnotationSurface annotationsSurface)
            {
                const global::System.String __id = "isInBounds.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;)Z";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    __args[0] = new global::Java.Interop.JniArgumentValue((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object)coordinates).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((annotationsSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object)annotationsSurface).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                    return __rm;
                }
                finally
                {
                    GC.KeepAlive(coordinates);
                    GC.KeepAlive(annotationsSurface);
                }
            }

            /// <summary>
            /// Caches the moveAnnotationTo callback delegate.
            /// </summary>
            static Delegate GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler()
            {
                if (cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ is null)
                    cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>)n_MoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_);
                return cb_moveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_;
            }

            /// <summary>
            /// Wraps coordinates and surface without transfer and calls the overriding member.
            /// </summary>
            static void n_MoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates, float horizontalOffset, float verticalOffset, IntPtr native_annotationSurface)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var coordinates = global::Java.Lang.Object.GetObject<AnnotationCoordinates>(native_coordinates, JniHandleOwnership.DoNotTransfer)!;
                var annotationSurface = global::Java.Lang.Object.GetObject<IAnnotationSurface>(native_annotationSurface, JniHandleOwnership.DoNotTransfer)!;
                __this.MoveAnnotationTo(coordinates, horizontalOffset, verticalOffset, annotationSurface);
            }

            /// <summary>
            /// Public move of coordinates by offsets, virtual in Java; compare
            /// InternalMoveAnnotationTo above, which has its own callback.
            /// </summary>
            [global::Android.Runtime.Register("moveAnnotationTo", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V", "GetMoveAnnotationTo_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_FFLcom_scichart_charting_visuals_annotations_IAnnotationSurface_Handler")]
            public override unsafe void MoveAnnotationTo(AnnotationCoordinates coordinates, float horizontalOffset, float verticalOffset, IAnnotationSurface annotationSurface)
            {
                const global::System.String __id = "moveAnnotationTo.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;FFLcom/scichart/charting/visuals/annotations/IAnnotationSurface;)V";
                try
                {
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

            /// <summary>
            /// Caches the strategy's moveBasePointTo callback delegate.
            /// </summary>
            static Delegate GetMoveBasePointTo_FFIHandler()
            {
                if (cb_moveBasePointTo_FFI is null)
                    cb_moveBasePointTo_FFI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, int>)n_MoveBasePointTo_FFI);
                return cb_moveBasePointTo_FFI;
            }

            /// <summary>
            /// Passes the two floats and the index straight to the managed member.
            /// </summary>
            static void n_MoveBasePointTo_FFI(IntPtr jnienv, IntPtr native__this, float xCoord, float yCoord, int index)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.MoveBasePointTo(xCoord, yCoord, index);
            }

            /// <summary>
            /// Virtual here, whereas AnnotationBase.MoveBasePointTo with the same three-argument
            /// signature is nonvirtual; this is the strategy's own Java method.
            /// </summary>
            [global::Android.Runtime.Register("moveBasePointTo", "(FFI)V", "GetMoveBasePointTo_FFIHandler")]
            public override unsafe void MoveBasePointTo(float xCoord, float yCoord, int index)
            {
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

            /// <summary>
            /// Caches the selectAdornerActionForPoint callback delegate.
            /// </summary>
            static Delegate GetSelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler()
            {
                if (cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ is null)
                    cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, IntPtr, IntPtr>)n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_);
                return cb_selectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
            }

            /// <summary>
            /// Wraps relativeTo without transfer, calls the override, and returns the chosen action
            /// to Java as a new local reference.
            /// </summary>
            static IntPtr n_SelectAdornerActionForPoint_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_(IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_relativeTo)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var relativeTo = global::Java.Lang.Object.GetObject<IAdornerLayer>(native_relativeTo, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Runtime.IJavaObject __result = __this.SelectAdornerActionForPoint(x, y, relativeTo);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
            }

            /// <summary>
            /// Chooses the adorner action for a point relative to an adorner layer, asking Java
            /// unless overridden; the trailing ! does not turn a null Java result into anything
            /// else.
            /// </summary>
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
                    return global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Annotations.IAnnotationAdornerAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    GC.KeepAlive(relativeTo);
                }
            }

            /// <summary>
            /// Caches the updateSelectionOverlay callback delegate.
            /// </summary>
            static Delegate GetUpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Handler()
            {
                if (cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ is null)
                    cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_);
                return cb_updateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_;
            }

            /// <summary>
            /// Wraps the path and coordinates without transfer and calls the virtual member.
            /// </summary>
            static void n_UpdateSelectionOverlay_Landroid_graphics_Path_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectionPath, IntPtr native_annotationCoordinates)
            {
                var __this = global::Java.Lang.Object.GetObject<AnnotationBase.CartesianAnnotationPlacementStrategyBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var selectionPath = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path>(native_selectionPath, JniHandleOwnership.DoNotTransfer)!;
                var annotationCoordinates = global::Java.Lang.Object.GetObject<AnnotationCoordinates>(native_annotationCoordinates, JniHandleOwnership.DoNotTransfer)!;
                __this.UpdateSelectionOverlay(selectionPath, annotationCoordinates);
            }

            /// <summary>
            /// Overridable step given the selection path and coordinates; since the Path passes by
            /// handle, edits made to it, in Java or in an override, change the Java object itself
            /// rather than a copy.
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
            /// Member table for the nested Java class; every call and field access in the nested
            /// class resolves through it.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", typeof(AnnotationBase.CartesianAnnotationPlacementStrategyBase));
        }

        /// <summary>
        /// Concrete class the runtime uses to wrap Java instances of the abstract nested strategy
        /// when no other managed type fits; it is registered to the same Java class name.
        /// </summary>
        [global::Android.Runtime.Register("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", DoNotGenerateAcw = true)]
        internal class CartesianAnnotationPlacementStrategyBaseInvoker : CartesianAnnotationPlacementStrategyBase
        {
            /// <summary>
            /// Only wraps existing Java objects; it has no constructor that creates one.
            /// </summary>
            public CartesianAnnotationPlacementStrategyBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            /// <summary>
            /// Returns the Invoker's own member table, whose managed type is the Invoker itself, so
            /// Invoker instances use virtual dispatch and calls reach the Java object's actual
            /// overrides.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// InvokeAbstractVoidMethod always uses virtual dispatch, so the Java object's own
            /// placeAnnotation runs.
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
                    // Holds both arguments' wrappers alive until Java returns.
                    GC.KeepAlive(coordinates);
                    GC.KeepAlive(layoutParams);
                }
            }

            /// <summary>
            /// Hides the nested class's table with one typed to the Invoker, which lets the
            /// dispatch choice treat Invoker instances as the bound type.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/scichart/charting/visuals/annotations/AnnotationBase$CartesianAnnotationPlacementStrategyBase", typeof(AnnotationBase.CartesianAnnotationPlacementStrategyBaseInvoker));
        }
    }
}
