/*
 * Lets C# code drive a Java chart view through JNI. Each constructor, property and method turns
 * its arguments into JNI handles, with a null becoming a Java null. It calls the Java member named
 * by a "name.signature" string through the one static _members table, wraps any returned reference
 * as a managed object, and keeps managed arguments alive until the call ends. Members that Java
 * may call back have a lazily cached static delegate that sends the Java call into the managed
 * virtual method, so a C# override runs. The Rendered event attaches all its handlers through one
 * listener object passed to the Java setter.
 */
using System;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using JObject = Java.Lang.Object;
using SciChart.Core.Framework;
using SciChart.Charting.LayoutManagers;
using SciChart.Drawing.Common;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Themes;
using SciChart.Charting.ViewportManagers;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Model;
using SciChart.Charting.Visuals.Layout;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Core;
using SciChart.Core.Utility.Touch;

namespace SciChart.Charting.Visuals
{
    /// <summary>
    /// The SciChartSurface is the main chart Control in SciChart. 
    /// It provides a visual surface on which to host <see cref="XAxes"/> 
    /// and <see cref="YAxes"/> as well as <see cref="RenderableSeries">RenderableSeries</see>
    /// </summary>
    [Register("com/scichart/charting/visuals/SciChartSurface", DoNotGenerateAcw = true)]
    public class SciChartSurface : SciChart.Charting.Visuals.Layout.LayoutableViewGroup, SciChart.Core.Framework.IInvalidatableElement, SciChart.Core.Framework.ISuspendable, SciChart.Core.IServiceProvider, SciChart.Core.Utility.Touch.IPublishMotionEvents, SciChart.Core.Framework.IView, SciChart.Core.Framework.IContextProvider, SciChart.Charting.Visuals.ISciChartSurface, SciChart.Charting.Themes.IThemeable, SciChart.Charting.Visuals.ISciChartController, SciChart.Charting.Visuals.ISciChartSurfaceBase, SciChart.Core.Framework.IHitTestable
    {
        /// <summary>
        /// Reads and writes a protected Java instance field directly rather than through a getter
        /// or setter. The key is the field name, a dot, then the field's JNI type signature. It
        /// must match the Java class exactly, or the lookup fails at run time the first time the
        /// property is used.
        /// </summary>
        [Register("invalidateElementListener")]
        protected SmartProperty.IPropertyChangeListener InvalidateElementListener
        {
            // The field read returns a local reference. TransferLocalRef hands that reference to
            // GetObject, which releases it, so repeated reads do not pile up local references in
            // the current JNI frame.
            get { return GetObject<SmartProperty.IPropertyChangeListener>(_members.InstanceFields.GetObjectValue("invalidateElementListener.Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                // The setter makes its own local reference to the value just for the SetValue
                // call. It deletes that reference in the finally block, so even a failing write
                // leaves no local reference behind. A null value has a zero handle and stores a
                // Java null in the field.
                IntPtr jniHandle = Android.Runtime.JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("invalidateElementListener.Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;", this, new Java.Interop.JniObjectReference(jniHandle)); }
                finally { Android.Runtime.JNIEnv.DeleteLocalRef(jniHandle); }
            }
        }
        /// <summary>
        /// Same direct field access, here for a field typed SmartProperty.
        /// RenderableSeriesAreaBorderStyle further down is a different route: it goes through Java
        /// getter and setter methods and yields a PenStyle, not this property object.
        /// </summary>
        [Register("renderableSeriesAreaBorder")]
        protected SmartProperty RenderableSeriesAreaBorder
        {
            get { return GetObject<SmartProperty>(_members.InstanceFields.GetObjectValue("renderableSeriesAreaBorder.Lcom/scichart/core/framework/SmartProperty;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                IntPtr jniHandle = Android.Runtime.JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("renderableSeriesAreaBorder.Lcom/scichart/core/framework/SmartProperty;", this, new Java.Interop.JniObjectReference(jniHandle)); }
                finally { Android.Runtime.JNIEnv.DeleteLocalRef(jniHandle); }
            }
        }
        /// <summary>
        /// Same field pattern as the border field above, for the fill field. The public
        /// RenderableSeriesAreaFillStyle property goes through Java methods and yields a BrushStyle
        /// instead.
        /// </summary>
        [Register("renderableSeriesAreaFill")]
        protected SmartProperty RenderableSeriesAreaFill
        {
            get { return GetObject<SmartProperty>(_members.InstanceFields.GetObjectValue("renderableSeriesAreaFill.Lcom/scichart/core/framework/SmartProperty;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                IntPtr jniHandle = Android.Runtime.JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("renderableSeriesAreaFill.Lcom/scichart/core/framework/SmartProperty;", this, new Java.Interop.JniObjectReference(jniHandle)); }
                finally { Android.Runtime.JNIEnv.DeleteLocalRef(jniHandle); }
            }
        }

        /// <summary>
        /// One static table for the whole class. It resolves the Java class and looks up the method
        /// and field IDs named by the "name.signature" strings used throughout, and every instance
        /// shares it. A misspelled name or signature is only caught when that member is first
        /// called.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/SciChartSurface", typeof(SciChartSurface));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the table's peer type. It is not a reference
        /// owned by the caller.
        /// </summary>
        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// These three overrides hand the base classes this class's member table, Java class handle
        /// and managed type. The inherited machinery then resolves calls on this instance against
        /// this Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
        /// <summary>
        /// Used when a Java object already exists and only needs a managed wrapper. transfer says
        /// whether the wrapper takes over the reference it is given. No Java constructor runs on
        /// this path.
        /// </summary>
        protected SciChartSurface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// The base is called with a zero handle and DoNotTransfer, so no Java object is bound yet.
        /// The body creates and binds one through the Java (Context) constructor.
        /// </summary>
        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SciChartSurface(Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set when the body starts, a Java object already backs this
            // instance. Creating another would leave two Java objects for one managed one, so the
            // constructor returns at once.
            if (Handle != IntPtr.Zero)
                return;

            // stackalloc holds the single JNI argument on the stack for the duration of the call,
            // which is why the constructor is marked unsafe. A null context becomes a zero handle.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
            // StartCreateInstance allocates the Java object for the actual runtime type of this
            // instance, which may be a subclass, rather than for SciChartSurface itself.
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object) this).GetType(), __args);
            // SetHandle binds the new Java object to this managed instance before the Java
            // constructor body runs. Any call Java makes back into managed code during
            // construction can then already find this instance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
         	// FinishCreateInstance runs the Java constructor body with the same argument block,
         	// completing the two-step creation.
         	_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            // context's handle was copied into the argument block. KeepAlive stops the collector
            // from finalizing context, and so releasing its Java object, before the Java
            // constructor has returned.
            GC.KeepAlive(context);
        }

        /// <summary>
        /// Two-argument constructor, the form Android's layout inflater calls for views declared in
        /// XML. Creation follows the same order as the one-argument constructor: check the handle,
        /// start, bind, finish.
        /// </summary>
        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe SciChartSurface(Context? context, IAttributeSet? attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
            // attrs may be null and then reaches Java as null. Like context, it must stay alive
            // until after FinishCreateInstance, which is why there are two KeepAlive calls below.
            __args [1] = new Java.Interop.JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
         	_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            GC.KeepAlive(context);
            GC.KeepAlive(attrs);
        }

        /// <summary>
        /// Three-argument form adding defStyleAttr. That value is an int copied by value into the
        /// argument block, so unlike context and attrs it needs no KeepAlive.
        /// </summary>
        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe SciChartSurface(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
            __args [1] = new Java.Interop.JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
            __args [2] = new Java.Interop.JniArgumentValue(defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
         	_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            GC.KeepAlive(context);
            GC.KeepAlive(attrs);
        }

        /// <summary>
        /// Read-only. The getter calls the Java method nonvirtually, so a Java subclass override of
        /// getAdornerLayer is not used here. The returned local reference is wrapped as
        /// IAdornerLayer and its ownership passed to the wrapper.
        /// </summary>
        public unsafe global::SciChart.Charting.Visuals.Annotations.IAdornerLayer AdornerLayer
        {
            [Register("getAdornerLayer", "()Lcom/scichart/charting/visuals/annotations/IAdornerLayer;", "GetGetAdornerLayerHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAdornerLayer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAdornerLayer.()Lcom/scichart/charting/visuals/annotations/IAdornerLayer;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Read-only, with the same nonvirtual getter pattern. It returns the Java object behind
        /// IAnnotationSurface, not a copy.
        /// </summary>
        public unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface AnnotationSurface
        {
            [Register("getAnnotationSurface", "()Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;", "GetGetAnnotationSurfaceHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnnotationSurface.()Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Getter and setter both call Java methods nonvirtually. Because the result wraps the Java
        /// collection object, adding to or removing from it acts on the collection Java holds.
        /// </summary>
        public unsafe global::SciChart.Charting.Model.AnnotationCollection Annotations
        {
            [Register("getAnnotations", "()Lcom/scichart/charting/model/AnnotationCollection;", "GetGetAnnotationsHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.AnnotationCollection>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnnotations.()Lcom/scichart/charting/model/AnnotationCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            // Passes the collection's handle to the Java setter; a null collection arrives as a
            // Java null. KeepAlive keeps the collection from being collected while Java is still
            // reading its handle.
            [Register("setAnnotations", "(Lcom/scichart/charting/model/AnnotationCollection;)V", "GetSetAnnotations_Lcom_scichart_charting_model_AnnotationCollection_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAnnotations.(Lcom/scichart/charting/model/AnnotationCollection;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Same getter and setter pattern as Annotations, for the collection of chart modifiers.
        /// Changes made through the returned wrapper are made on the Java collection.
        /// </summary>
        public unsafe global::SciChart.Charting.Model.ChartModifierCollection ChartModifiers
        {
            [Register("getChartModifiers", "()Lcom/scichart/charting/model/ChartModifierCollection;", "GetGetChartModifiersHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.ChartModifierCollection>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getChartModifiers.()Lcom/scichart/charting/model/ChartModifierCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setChartModifiers", "(Lcom/scichart/charting/model/ChartModifierCollection;)V", "GetSetChartModifiers_Lcom_scichart_charting_model_ChartModifierCollection_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setChartModifiers.(Lcom/scichart/charting/model/ChartModifierCollection;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// The Java boolean comes back directly as a bool, so no wrapping or reference handling is
        /// needed. SuspendUpdates and DecrementSuspend further down are the calls that go with this
        /// flag.
        /// </summary>
        public unsafe bool IsSuspended
        {
            [Register("getIsSuspended", "()Z", "GetGetIsSuspendedHandler")] get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getIsSuspended.()Z", this, null); }
        }

        /// <summary>
        /// Getter and setter for the layout manager, called nonvirtually on the Java class. A null
        /// value is passed to Java as null.
        /// </summary>
        public unsafe global::SciChart.Charting.LayoutManagers.ILayoutManager LayoutManager
        {
            [Register("getLayoutManager", "()Lcom/scichart/charting/layoutManagers/ILayoutManager;", "GetGetLayoutManagerHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ILayoutManager>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLayoutManager.()Lcom/scichart/charting/layoutManagers/ILayoutManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setLayoutManager", "(Lcom/scichart/charting/layoutManagers/ILayoutManager;)V", "GetSetLayoutManager_Lcom_scichart_charting_layoutManagers_ILayoutManager_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLayoutManager.(Lcom/scichart/charting/layoutManagers/ILayoutManager;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Read-only access to the surface the chart modifiers use, returned as an interface
        /// wrapper over the Java object.
        /// </summary>
        public unsafe global::SciChart.Charting.Visuals.IChartModifierSurface ModifierSurface
        {
            [Register("getModifierSurface", "()Lcom/scichart/charting/visuals/IChartModifierSurface;", "GetGetModifierSurfaceHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.IChartModifierSurface>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getModifierSurface.()Lcom/scichart/charting/visuals/IChartModifierSurface;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Getter and setter for the render surface. The protected virtual GetDefaultRenderSurface
        /// below has the same return type and can be overridden to supply one from a Context.
        /// </summary>
        public unsafe global::SciChart.Drawing.Common.IRenderSurface RenderSurface
        {
            [Register("getRenderSurface", "()Lcom/scichart/drawing/common/IRenderSurface;", "GetGetRenderSurfaceHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurface>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderSurface.()Lcom/scichart/drawing/common/IRenderSurface;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setRenderSurface", "(Lcom/scichart/drawing/common/IRenderSurface;)V", "GetSetRenderSurface_Lcom_scichart_drawing_common_IRenderSurface_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRenderSurface.(Lcom/scichart/drawing/common/IRenderSurface;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Getter and setter for the series collection. SelectedRenderableSeries shares this
        /// collection type but has only a getter.
        /// </summary>
        public unsafe global::SciChart.Charting.Model.RenderableSeriesCollection RenderableSeries
        {
            [Register("getRenderableSeries", "()Lcom/scichart/charting/model/RenderableSeriesCollection;", "GetGetRenderableSeriesHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.RenderableSeriesCollection>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderableSeries.()Lcom/scichart/charting/model/RenderableSeriesCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setRenderableSeries", "(Lcom/scichart/charting/model/RenderableSeriesCollection;)V", "GetSetRenderableSeries_Lcom_scichart_charting_model_RenderableSeriesCollection_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRenderableSeries.(Lcom/scichart/charting/model/RenderableSeriesCollection;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Read-only wrapper over the Java object for the area in which series are drawn.
        /// </summary>
        public unsafe global::SciChart.Charting.Visuals.IRenderableSeriesArea RenderableSeriesArea
        {
            [Register("getRenderableSeriesArea", "()Lcom/scichart/charting/visuals/IRenderableSeriesArea;", "GetGetRenderableSeriesAreaHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.IRenderableSeriesArea>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderableSeriesArea.()Lcom/scichart/charting/visuals/IRenderableSeriesArea;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// PenStyle for the series area border, read and written through Java getter and setter
        /// methods rather than the protected field above.
        /// </summary>
        public unsafe global::SciChart.Drawing.Common.PenStyle RenderableSeriesAreaBorderStyle
        {
            [Register("getRenderableSeriesAreaBorderStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetRenderableSeriesAreaBorderStyleHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderableSeriesAreaBorderStyle.()Lcom/scichart/drawing/common/PenStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setRenderableSeriesAreaBorderStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetRenderableSeriesAreaBorderStyle_Lcom_scichart_drawing_common_PenStyle_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRenderableSeriesAreaBorderStyle.(Lcom/scichart/drawing/common/PenStyle;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// BrushStyle for the series area fill. It has the same getter and setter pattern as the
        /// border style, including a null becoming a Java null.
        /// </summary>
        public unsafe global::SciChart.Drawing.Common.BrushStyle RenderableSeriesAreaFillStyle
        {
            [Register("getRenderableSeriesAreaFillStyle", "()Lcom/scichart/drawing/common/BrushStyle;", "GetGetRenderableSeriesAreaFillStyleHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderableSeriesAreaFillStyle.()Lcom/scichart/drawing/common/BrushStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setRenderableSeriesAreaFillStyle", "(Lcom/scichart/drawing/common/BrushStyle;)V", "GetSetRenderableSeriesAreaFillStyle_Lcom_scichart_drawing_common_BrushStyle_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRenderableSeriesAreaFillStyle.(Lcom/scichart/drawing/common/BrushStyle;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Has a getter only. Selection changes are made through the returned collection wrapper,
        /// not by replacing the collection.
        /// </summary>
        public unsafe global::SciChart.Charting.Model.RenderableSeriesCollection SelectedRenderableSeries
        {
            [Register("getSelectedRenderableSeries", "()Lcom/scichart/charting/model/RenderableSeriesCollection;", "GetGetSelectedRenderableSeriesHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.RenderableSeriesCollection>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectedRenderableSeries.()Lcom/scichart/charting/model/RenderableSeriesCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Read-only service container of the Java instance, wrapped as IServiceContainer.
        /// </summary>
        public unsafe global::SciChart.Core.IServiceContainer Services
        {
            [Register("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getServices.()Lcom/scichart/core/IServiceContainer;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// The theme is an int passed by value. The setter therefore needs neither a handle
        /// conversion nor a KeepAlive call.
        /// </summary>
        public unsafe int Theme
        {
            [Register("getTheme", "()I", "GetGetThemeHandler")] get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getTheme.()I", this, null); }
            [Register("setTheme", "(I)V", "GetSetTheme_IHandler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTheme.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Returns the Android View that the Java getter reports for this surface.
        /// </summary>
        public unsafe global::Android.Views.View View
        {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler")] get { return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Getter and setter for the viewport manager, following the same handle and KeepAlive
        /// pattern as the other object-typed setters.
        /// </summary>
        public unsafe global::SciChart.Charting.ViewportManagers.IViewportManager ViewportManager
        {
            [Register("getViewportManager", "()Lcom/scichart/charting/viewportManagers/IViewportManager;", "GetGetViewportManagerHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.IViewportManager>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getViewportManager.()Lcom/scichart/charting/viewportManagers/IViewportManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setViewportManager", "(Lcom/scichart/charting/viewportManagers/IViewportManager;)V", "GetSetViewportManager_Lcom_scichart_charting_viewportManagers_IViewportManager_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setViewportManager.(Lcom/scichart/charting/viewportManagers/IViewportManager;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Getter and setter for the X axis collection. A new collection passed to the setter
        /// replaces the one Java holds, and a null replaces it with a Java null.
        /// </summary>
        public unsafe global::SciChart.Charting.Model.AxisCollection XAxes
        {
            [Register("getXAxes", "()Lcom/scichart/charting/model/AxisCollection;", "GetGetXAxesHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.AxisCollection>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getXAxes.()Lcom/scichart/charting/model/AxisCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setXAxes", "(Lcom/scichart/charting/model/AxisCollection;)V", "GetSetXAxes_Lcom_scichart_charting_model_AxisCollection_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setXAxes.(Lcom/scichart/charting/model/AxisCollection;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Same as XAxes, for the Y axis collection.
        /// </summary>
        public unsafe global::SciChart.Charting.Model.AxisCollection YAxes
        {
            [Register("getYAxes", "()Lcom/scichart/charting/model/AxisCollection;", "GetGetYAxesHandler")] get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.AxisCollection>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getYAxes.()Lcom/scichart/charting/model/AxisCollection;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register("setYAxes", "(Lcom/scichart/charting/model/AxisCollection;)V", "GetSetYAxes_Lcom_scichart_charting_model_AxisCollection_Handler")] set {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setYAxes.(Lcom/scichart/charting/model/AxisCollection;)V", this, __args);
                GC.KeepAlive(value);
            }
        }
        
        /// <summary>
        /// Cached delegate through which Java calls AddAxisModifierSurface. It stays null until the
        /// handler getter below first runs.
        /// </summary>
        static Delegate? cb_addAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_;
#pragma warning disable 0169
        /// <summary>
        /// The third argument of the Register attribute on AddAxisModifierSurface names this
        /// getter. It builds the native callback delegate on first call and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetAddAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_Handler()
        {
            if (cb_addAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_ == null)
                cb_addAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_AddAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_);
            return cb_addAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_;
        }

        /// <summary>
        /// Java calls this. Both raw handles are wrapped with DoNotTransfer because Java still owns
        /// those references for the duration of the call. The null-forgiving operators only silence
        /// warnings, so a Java null still arrives as null.
        /// </summary>
        static void n_AddAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_axisModifierSurface)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var axisModifierSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface>(native_axisModifierSurface, JniHandleOwnership.DoNotTransfer)!;
            __this.AddAxisModifierSurface (axisModifierSurface);
        }
#pragma warning restore 0169

        /// <summary>
        /// A virtual method on both sides. A C# override is what n_AddAxisModifierSurface reaches
        /// when Java calls the method, and the base version uses a virtual invocation to reach the
        /// Java method.
        /// </summary>
        [Register("addAxisModifierSurface", "(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "GetAddAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_Handler")]
        public virtual unsafe void AddAxisModifierSurface (global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface? axisModifierSurface)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((axisModifierSurface == null) ? IntPtr.Zero : ((Java.Lang.Object) axisModifierSurface).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addAxisModifierSurface.(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this, __args);
            GC.KeepAlive(axisModifierSurface);
        }

        /// <summary>
        /// Its Register attribute has an empty connector and the method is not virtual, so no Java
        /// callback exists for it. The parameter is declared non-nullable, yet a null would still
        /// be passed as a zero handle.
        /// </summary>
        [Register("addMotionEventDispatcher", "(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V", "")]
        public unsafe void AddMotionEventDispatcher (global::SciChart.Core.Utility.Touch.IMotionEventDispatcher dispatcher)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((dispatcher == null) ? IntPtr.Zero : ((Java.Lang.Object) dispatcher).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("addMotionEventDispatcher.(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V", this, __args);
            GC.KeepAlive(dispatcher);
        }

        /// <summary>
        /// Callback cache for AnimateZoomExtents. It follows the same lazy pattern as the other cb_
        /// fields.
        /// </summary>
        static Delegate? cb_animateZoomExtents_J;
#pragma warning disable 0169
        static Delegate GetAnimateZoomExtents_JHandler()
        {
            if (cb_animateZoomExtents_J == null)
                cb_animateZoomExtents_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>) n_AnimateZoomExtents_J);
            return cb_animateZoomExtents_J;
        }

        /// <summary>
        /// Receives the Java long duration as a C# long unchanged and forwards it to the virtual
        /// method.
        /// </summary>
        static void n_AnimateZoomExtents_J(IntPtr jnienv, IntPtr native__this, long duration)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AnimateZoomExtents (duration);
        }
#pragma warning restore 0169

        /// <summary>
        /// The duration is passed by value as a JNI long, so no KeepAlive is needed. The same
        /// duration value goes to the X-only and Y-only variants below.
        /// </summary>
        [Register("animateZoomExtents", "(J)V", "GetAnimateZoomExtents_JHandler")]
        public virtual unsafe void AnimateZoomExtents (long duration)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue(duration);
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateZoomExtents.(J)V", this, __args);
        }

        /// <summary>
        /// Callback cache for the X-only animated variant.
        /// </summary>
        static Delegate? cb_animateZoomExtentsX_J;
#pragma warning disable 0169
        static Delegate GetAnimateZoomExtentsX_JHandler()
        {
            if (cb_animateZoomExtentsX_J == null)
                cb_animateZoomExtentsX_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>) n_AnimateZoomExtentsX_J);
            return cb_animateZoomExtentsX_J;
        }

        static void n_AnimateZoomExtentsX_J(IntPtr jnienv, IntPtr native__this, long duration)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AnimateZoomExtentsX (duration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as AnimateZoomExtents, but calls the Java animateZoomExtentsX method.
        /// </summary>
        [Register("animateZoomExtentsX", "(J)V", "GetAnimateZoomExtentsX_JHandler")]
        public virtual unsafe void AnimateZoomExtentsX (long duration)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue(duration);
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateZoomExtentsX.(J)V", this, __args);
        }

        /// <summary>
        /// Callback cache for the Y-only animated variant.
        /// </summary>
        static Delegate? cb_animateZoomExtentsY_J;
#pragma warning disable 0169
        static Delegate GetAnimateZoomExtentsY_JHandler()
        {
            if (cb_animateZoomExtentsY_J == null)
                cb_animateZoomExtentsY_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>) n_AnimateZoomExtentsY_J);
            return cb_animateZoomExtentsY_J;
        }

        static void n_AnimateZoomExtentsY_J(IntPtr jnienv, IntPtr native__this, long duration)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AnimateZoomExtentsY (duration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as AnimateZoomExtents, but calls the Java animateZoomExtentsY method.
        /// </summary>
        [Register("animateZoomExtentsY", "(J)V", "GetAnimateZoomExtentsY_JHandler")]
        public virtual unsafe void AnimateZoomExtentsY (long duration)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue(duration);
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateZoomExtentsY.(J)V", this, __args);
        }

        /// <summary>
        /// Callback cache for ApplyThemeProvider, filled on first use.
        /// </summary>
        static Delegate? cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
        static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler()
        {
            if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
                cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
            return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        }

        /// <summary>
        /// Wraps the provider handle without taking ownership, then calls the possibly overridden
        /// ApplyThemeProvider.
        /// </summary>
        static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider>(native_themeProvider, JniHandleOwnership.DoNotTransfer)!;
            __this.ApplyThemeProvider (themeProvider);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual and overridable. The provider's handle goes to Java, and KeepAlive holds the
        /// provider until the call returns.
        /// </summary>
        [Register("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider? themeProvider)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((themeProvider == null) ? IntPtr.Zero : ((Java.Lang.Object) themeProvider).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V", this, __args);
            GC.KeepAlive(themeProvider);
        }

        /// <summary>
        /// Callback cache for DecrementSuspend. Its delegate takes only the JNI environment and the
        /// instance pointer.
        /// </summary>
        static Delegate? cb_decrementSuspend;
#pragma warning disable 0169
        static Delegate GetDecrementSuspendHandler()
        {
            if (cb_decrementSuspend == null)
                cb_decrementSuspend = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_DecrementSuspend);
            return cb_decrementSuspend;
        }

        static void n_DecrementSuspend(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DecrementSuspend ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes no arguments, so a null argument pointer is passed. Unlike SuspendUpdates, Java
        /// can reach a C# override of this method.
        /// </summary>
        [Register("decrementSuspend", "()V", "GetDecrementSuspendHandler")]
        public virtual unsafe void DecrementSuspend ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("decrementSuspend.()V", this, null);
        }

        /// <summary>
        /// Callback cache for ExportToBitmap. Its delegate type is Func because the method returns
        /// a value to Java.
        /// </summary>
        static Delegate? cb_exportToBitmap;
#pragma warning disable 0169
        static Delegate GetExportToBitmapHandler()
        {
            if (cb_exportToBitmap == null)
                cb_exportToBitmap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_ExportToBitmap);
            return cb_exportToBitmap;
        }

        /// <summary>
        /// The override's Bitmap is turned into a new local reference that Java receives as the
        /// return value. A null Bitmap becomes a zero handle, which is a Java null.
        /// </summary>
        static IntPtr n_ExportToBitmap(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.ExportToBitmap ());
        }
#pragma warning restore 0169

        /// <summary>
        /// The result is nullable: if the Java method returns null, GetObject yields null rather
        /// than a wrapper.
        /// </summary>
        [Register("exportToBitmap", "()Landroid/graphics/Bitmap;", "GetExportToBitmapHandler")]
        public virtual unsafe global::Android.Graphics.Bitmap? ExportToBitmap ()
        {
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceMethods.InvokeVirtualObjectMethod("exportToBitmap.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The Rect's own Java object is passed, not a copy. Any values the Java method writes into
        /// it are visible through the caller's bounds afterwards. The boolean result is returned
        /// only after both arguments have been kept alive past the call.
        /// </summary>
        [Register("getBoundsRelativeTo", "(Landroid/graphics/Rect;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
        public unsafe bool GetBoundsRelativeTo (global::Android.Graphics.Rect? bounds, global::SciChart.Core.Framework.IHitTestable? hitTestable)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue((bounds == null) ? IntPtr.Zero : ((Java.Lang.Object) bounds).Handle);
            __args [1] = new Java.Interop.JniArgumentValue((hitTestable == null) ? IntPtr.Zero : ((Java.Lang.Object) hitTestable).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBoundsRelativeTo.(Landroid/graphics/Rect;Lcom/scichart/core/framework/IHitTestable;)Z", this, __args);
            GC.KeepAlive(bounds);
            GC.KeepAlive(hitTestable);
            return __rm;
        }
        /// <summary>
        /// RectF overload, chosen at compile time by the static type of bounds. A bare null literal
        /// for bounds matches both overloads and is rejected as ambiguous, so a typed null is
        /// needed.
        /// </summary>
        [Register("getBoundsRelativeTo", "(Landroid/graphics/RectF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
        public unsafe bool GetBoundsRelativeTo (global::Android.Graphics.RectF? bounds, global::SciChart.Core.Framework.IHitTestable? hitTestable)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue((bounds == null) ? IntPtr.Zero : ((Java.Lang.Object) bounds).Handle);
            __args [1] = new Java.Interop.JniArgumentValue((hitTestable == null) ? IntPtr.Zero : ((Java.Lang.Object) hitTestable).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBoundsRelativeTo.(Landroid/graphics/RectF;Lcom/scichart/core/framework/IHitTestable;)Z", this, __args);
            GC.KeepAlive(bounds);
            GC.KeepAlive(hitTestable);
            return __rm;
        }

        /// <summary>
        /// Callback cache for GetDefaultRenderSurface. The delegate takes the context handle and
        /// returns a handle.
        /// </summary>
        static Delegate? cb_getDefaultRenderSurface_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetGetDefaultRenderSurface_Landroid_content_Context_Handler()
        {
            if (cb_getDefaultRenderSurface_Landroid_content_Context_ == null)
                cb_getDefaultRenderSurface_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDefaultRenderSurface_Landroid_content_Context_);
            return cb_getDefaultRenderSurface_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the context without taking ownership, calls the override, and returns its result
        /// to Java as a new local reference; a null result becomes zero.
        /// </summary>
        static IntPtr n_GetDefaultRenderSurface_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.GetDefaultRenderSurface (context));
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected and virtual, so subclasses can supply their own render surface for a given
        /// Context. A null result from Java yields null.
        /// </summary>
        [Register("getDefaultRenderSurface", "(Landroid/content/Context;)Lcom/scichart/drawing/common/IRenderSurface;", "GetGetDefaultRenderSurface_Landroid_content_Context_Handler")]
        protected virtual unsafe global::SciChart.Drawing.Common.IRenderSurface? GetDefaultRenderSurface (global::Android.Content.Context? context)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
            var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderSurface>(_members.InstanceMethods.InvokeVirtualObjectMethod("getDefaultRenderSurface.(Landroid/content/Context;)Lcom/scichart/drawing/common/IRenderSurface;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(context);
            return __rm;
        }

        /// <summary>
        /// Callback cache for InvalidateElement.
        /// </summary>
        static Delegate? cb_invalidateElement;
#pragma warning disable 0169
        static Delegate GetInvalidateElementHandler()
        {
            if (cb_invalidateElement == null)
                cb_invalidateElement = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_InvalidateElement);
            return cb_invalidateElement;
        }

        static void n_InvalidateElement(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.InvalidateElement ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Has no arguments and no result. A virtual invocation reaches the Java method, and
        /// overrides are reached from Java through n_InvalidateElement.
        /// </summary>
        [Register("invalidateElement", "()V", "GetInvalidateElementHandler")]
        public virtual unsafe void InvalidateElement ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("invalidateElement.()V", this, null);
        }

        /// <summary>
        /// Coordinates are floats passed by value. No objects are involved, so there is no
        /// KeepAlive.
        /// </summary>
        [Register("isPointWithinBounds", "(FF)Z", "")]
        public unsafe bool IsPointWithinBounds (float x, float y)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue(x);
            __args [1] = new Java.Interop.JniArgumentValue(y);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPointWithinBounds.(FF)Z", this, __args);
        }

        /// <summary>
        /// Overload with a hit-testable that is passed by handle. Only that object needs KeepAlive,
        /// since x and y are copied.
        /// </summary>
        [Register("isPointWithinBounds", "(FFLcom/scichart/core/framework/IHitTestable;)Z", "")]
        public unsafe bool IsPointWithinBounds (float x, float y, global::SciChart.Core.Framework.IHitTestable? hitTestable)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue(x);
            __args [1] = new Java.Interop.JniArgumentValue(y);
            __args [2] = new Java.Interop.JniArgumentValue((hitTestable == null) ? IntPtr.Zero : ((Java.Lang.Object) hitTestable).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPointWithinBounds.(FFLcom/scichart/core/framework/IHitTestable;)Z", this, __args);
            GC.KeepAlive(hitTestable);
            return __rm;
        }

        /// <summary>
        /// Callback cache for the protected NotifyRenderSurfaceChangedListeners.
        /// </summary>
        static Delegate? cb_notifyRenderSurfaceChangedListeners;
#pragma warning disable 0169
        static Delegate GetNotifyRenderSurfaceChangedListenersHandler()
        {
            if (cb_notifyRenderSurfaceChangedListeners == null)
                cb_notifyRenderSurfaceChangedListeners = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_NotifyRenderSurfaceChangedListeners);
            return cb_notifyRenderSurfaceChangedListeners;
        }

        static void n_NotifyRenderSurfaceChangedListeners(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NotifyRenderSurfaceChangedListeners ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so only subclasses call it. Java can still call into an override through the
        /// callback above.
        /// </summary>
        [Register("notifyRenderSurfaceChangedListeners", "()V", "GetNotifyRenderSurfaceChangedListenersHandler")]
        protected virtual unsafe void NotifyRenderSurfaceChangedListeners ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("notifyRenderSurfaceChangedListeners.()V", this, null);
        }

        /// <summary>
        /// Callback cache for OnSciChartRendered.
        /// </summary>
        static Delegate? cb_onSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
#pragma warning disable 0169
        static Delegate GetOnSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_Handler()
        {
            if (cb_onSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ == null)
                cb_onSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_);
            return cb_onSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
        }

        /// <summary>
        /// Wraps the rendered message without taking ownership, since Java owns it for the duration
        /// of the call, then calls the virtual handler.
        /// </summary>
        static void n_OnSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_renderedMessage)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var renderedMessage = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.RenderedMessage>(native_renderedMessage, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSciChartRendered (renderedMessage);
        }
#pragma warning restore 0169

        /// <summary>
        /// A subclass can override this to react whenever Java reports a render. The base version
        /// forwards the message to the Java method.
        /// </summary>
        [Register("onSciChartRendered", "(Lcom/scichart/charting/visuals/rendering/RenderedMessage;)V", "GetOnSciChartRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_Handler")]
        public virtual unsafe void OnSciChartRendered (global::SciChart.Charting.Visuals.Rendering.RenderedMessage? renderedMessage)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((renderedMessage == null) ? IntPtr.Zero : ((Java.Lang.Object) renderedMessage).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onSciChartRendered.(Lcom/scichart/charting/visuals/rendering/RenderedMessage;)V", this, __args);
            GC.KeepAlive(renderedMessage);
        }

        /// <summary>
        /// Callback cache for RemoveAxisModifierSurface, the counterpart of AddAxisModifierSurface.
        /// </summary>
        static Delegate? cb_removeAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_;
#pragma warning disable 0169
        static Delegate GetRemoveAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_Handler()
        {
            if (cb_removeAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_ == null)
                cb_removeAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_);
            return cb_removeAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_;
        }

        static void n_RemoveAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_axisModifierSurface)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var axisModifierSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface>(native_axisModifierSurface, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveAxisModifierSurface (axisModifierSurface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Mirrors AddAxisModifierSurface, with the same nullable argument and KeepAlive handling.
        /// </summary>
        [Register("removeAxisModifierSurface", "(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "GetRemoveAxisModifierSurface_Lcom_scichart_charting_visuals_axes_IAxisModifierSurface_Handler")]
        public virtual unsafe void RemoveAxisModifierSurface (global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface? axisModifierSurface)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((axisModifierSurface == null) ? IntPtr.Zero : ((Java.Lang.Object) axisModifierSurface).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeAxisModifierSurface.(Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this, __args);
            GC.KeepAlive(axisModifierSurface);
        }

        /// <summary>
        /// Counterpart of AddMotionEventDispatcher. It too has no callback and cannot be overridden
        /// for Java's benefit.
        /// </summary>
        [Register("removeMotionEventDispatcher", "(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V", "")]
        public unsafe void RemoveMotionEventDispatcher (global::SciChart.Core.Utility.Touch.IMotionEventDispatcher? dispatcher)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((dispatcher == null) ? IntPtr.Zero : ((Java.Lang.Object) dispatcher).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeMotionEventDispatcher.(Lcom/scichart/core/utility/touch/IMotionEventDispatcher;)V", this, __args);
            GC.KeepAlive(dispatcher);
        }

        /// <summary>
        /// Callback cache for ResumeUpdates.
        /// </summary>
        static Delegate? cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
#pragma warning disable 0169
        static Delegate GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler()
        {
            if (cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ == null)
                cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_);
            return cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
        }

        static void n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_(IntPtr jnienv, IntPtr native__this, IntPtr native_suspender)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var suspender = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IUpdateSuspender>(native_suspender, JniHandleOwnership.DoNotTransfer)!;
            __this.ResumeUpdates (suspender);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes an IUpdateSuspender, the type SuspendUpdates returns. A null is passed on to Java
        /// as null.
        /// </summary>
        [Register("resumeUpdates", "(Lcom/scichart/core/framework/IUpdateSuspender;)V", "GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler")]
        public virtual unsafe void ResumeUpdates (global::SciChart.Core.Framework.IUpdateSuspender? suspender)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((suspender == null) ? IntPtr.Zero : ((Java.Lang.Object) suspender).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("resumeUpdates.(Lcom/scichart/core/framework/IUpdateSuspender;)V", this, __args);
            GC.KeepAlive(suspender);
        }

        /// <summary>
        /// Holds the single listener implementor shared by all Rendered subscribers. It is weak, so
        /// this field alone does not keep the implementor alive.
        /// </summary>
        WeakReference? weak_implementor_SetRenderedListener;

        /// <summary>
        /// Adding a handler reuses the implementor if the weak reference still yields one.
        /// Otherwise it creates one with __CreateISciChartSurfaceRenderedListenerImplementor and
        /// passes it to SetRenderedListener, then appends the handler. However many handlers are
        /// added, they share one Java listener.
        /// </summary>
        public event EventHandler<SciChartSurfaceRenderedEventArgs>? Rendered {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListener, global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerImplementor>(
                        ref weak_implementor_SetRenderedListener,
                        __CreateISciChartSurfaceRenderedListenerImplementor,
                        SetRenderedListener,
                        (__h) => __h.Handler += value);
            }
            // Removing a handler detaches it. Once the implementor reports no handlers left,
            // SetRenderedListener(null) clears the Java listener. Calling SetRenderedListener
            // directly passes a different object to the same setter this event relies on.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListener, global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerImplementor>(
                        ref weak_implementor_SetRenderedListener,
                        global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerImplementor.__IsEmpty,
                        __v => SetRenderedListener (null),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Creates the listener implementor, giving it this surface as its sender.
        /// </summary>
        global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerImplementor __CreateISciChartSurfaceRenderedListenerImplementor ()
        {
            return new global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerImplementor (this);
        }

        /// <summary>
        /// Callback cache for SetRenderedListener.
        /// </summary>
        static Delegate? cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_;
#pragma warning disable 0169
        static Delegate GetSetRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_Handler()
        {
            if (cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_ == null)
                cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_);
            return cb_setRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_;
        }

        static void n_SetRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.SetRenderedListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual setter used both by the Rendered event and by direct callers. The listener's
        /// handle goes to Java, and null clears it.
        /// </summary>
        [Register("setRenderedListener", "(Lcom/scichart/charting/visuals/ISciChartSurfaceRenderedListener;)V", "GetSetRenderedListener_Lcom_scichart_charting_visuals_ISciChartSurfaceRenderedListener_Handler")]
        public virtual unsafe void SetRenderedListener (global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListener? listener)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new Java.Interop.JniArgumentValue((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setRenderedListener.(Lcom/scichart/charting/visuals/ISciChartSurfaceRenderedListener;)V", this, __args);
            GC.KeepAlive(listener);
        }

        /// <summary>
        /// Static, so it goes through StaticMethods and needs no surface instance. It can be called
        /// before any surface is created.
        /// </summary>
        [Register("setRuntimeLicenseKey", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetRuntimeLicenseKey (string? key)
        {
            // The C# string becomes a Java string held as a local reference. The finally block
            // deletes it even if the Java call throws.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue(native_key);
                _members.StaticMethods.InvokeVoidMethod("setRuntimeLicenseKey.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        /// <summary>
        /// Static overload that names the key's raw resource by its int id. The context is kept
        /// alive past the call.
        /// </summary>
        [Register("setRuntimeLicenseKeyFromResource", "(Landroid/content/Context;I)V", "")]
        public static unsafe void SetRuntimeLicenseKeyFromResource (global::Android.Content.Context? context, int rawResource)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
            __args [1] = new Java.Interop.JniArgumentValue(rawResource);
            _members.StaticMethods.InvokeVoidMethod("setRuntimeLicenseKeyFromResource.(Landroid/content/Context;I)V", __args);
            GC.KeepAlive(context);
        }

        /// <summary>
        /// Static overload that names the raw resource by string. The Java string is created first
        /// and released in finally, together with a KeepAlive for the context.
        /// </summary>
        [Register("setRuntimeLicenseKeyFromResource", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void SetRuntimeLicenseKeyFromResource (global::Android.Content.Context? context, string? rawResourceName)
        {
            IntPtr native_rawResourceName = JNIEnv.NewString (rawResourceName);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args [1] = new Java.Interop.JniArgumentValue(native_rawResourceName);
                _members.StaticMethods.InvokeVoidMethod("setRuntimeLicenseKeyFromResource.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_rawResourceName);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Non-virtual call that returns the Java suspender wrapped with ownership of its local
        /// reference. The same object is what ResumeUpdates takes.
        /// </summary>
        [Register("suspendUpdates", "()Lcom/scichart/core/framework/IUpdateSuspender;", "")]
        public unsafe global::SciChart.Core.Framework.IUpdateSuspender SuspendUpdates ()
        {
            return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IUpdateSuspender>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("suspendUpdates.()Lcom/scichart/core/framework/IUpdateSuspender;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The PointF's own Java object is passed, so any values Java writes into it are seen
        /// through the caller's point. The boolean is the Java method's result.
        /// </summary>
        [Register("translatePoint", "(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
        public unsafe bool TranslatePoint (global::Android.Graphics.PointF? point, global::SciChart.Core.Framework.IHitTestable? hitTestable)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue((point == null) ? IntPtr.Zero : ((Java.Lang.Object) point).Handle);
            __args [1] = new Java.Interop.JniArgumentValue((hitTestable == null) ? IntPtr.Zero : ((Java.Lang.Object) hitTestable).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("translatePoint.(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", this, __args);
            GC.KeepAlive(point);
            GC.KeepAlive(hitTestable);
            return __rm;
        }

        /// <summary>
        /// Callback cache for ZoomExtents.
        /// </summary>
        static Delegate? cb_zoomExtents;
#pragma warning disable 0169
        static Delegate GetZoomExtentsHandler()
        {
            if (cb_zoomExtents == null)
                cb_zoomExtents = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ZoomExtents);
            return cb_zoomExtents;
        }

        static void n_ZoomExtents(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ZoomExtents ();
        }
#pragma warning restore 0169

        /// <summary>
        /// No arguments. The base version reaches the Java method through a virtual invocation, and
        /// Java reaches a C# override through n_ZoomExtents.
        /// </summary>
        [Register("zoomExtents", "()V", "GetZoomExtentsHandler")]
        public virtual unsafe void ZoomExtents ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("zoomExtents.()V", this, null);
        }

        /// <summary>
        /// Callback cache for the X-only ZoomExtentsX.
        /// </summary>
        static Delegate? cb_zoomExtentsX;
#pragma warning disable 0169
        static Delegate GetZoomExtentsXHandler()
        {
            if (cb_zoomExtentsX == null)
                cb_zoomExtentsX = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ZoomExtentsX);
            return cb_zoomExtentsX;
        }

        static void n_ZoomExtentsX(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ZoomExtentsX ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as ZoomExtents, for the Java zoomExtentsX method.
        /// </summary>
        [Register("zoomExtentsX", "()V", "GetZoomExtentsXHandler")]
        public virtual unsafe void ZoomExtentsX ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("zoomExtentsX.()V", this, null);
        }

        /// <summary>
        /// Callback cache for the Y-only ZoomExtentsY.
        /// </summary>
        static Delegate? cb_zoomExtentsY;
#pragma warning disable 0169
        static Delegate GetZoomExtentsYHandler()
        {
            if (cb_zoomExtentsY == null)
                cb_zoomExtentsY = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ZoomExtentsY);
            return cb_zoomExtentsY;
        }

        static void n_ZoomExtentsY(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ZoomExtentsY ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as ZoomExtents, for the Java zoomExtentsY method.
        /// </summary>
        [Register("zoomExtentsY", "()V", "GetZoomExtentsYHandler")]
        public virtual unsafe void ZoomExtentsY ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("zoomExtentsY.()V", this, null);
        }
		/// <summary>
		/// Explicit IView implementation that returns the Android View's Height, in pixels. It is
		/// reached only through an IView reference.
		/// </summary>
		int global::SciChart.Core.Framework.IView.Height
		{
			get
			{
				return base.Height;
			}
		}
		/// <summary>
		/// Explicit IView implementation that returns the Android View's Width, in pixels.
		/// </summary>
		int global::SciChart.Core.Framework.IView.Width
		{
			get
			{
				return base.Width;
			}
		}
		/// <summary>
		/// Explicit IContextProvider implementation that returns the Context of the Android View
		/// base class.
		/// </summary>
		global::Android.Content.Context global::SciChart.Core.Framework.IContextProvider.Context
		{
			get
			{
				return base.Context;
			}
		}
    }
}
