using System;
using Android.Runtime;
using Android.Views;
using SciChart.Charting.LayoutManagers;
using SciChart.Charting.Themes;
using SciChart.Core.Framework;
using Java.Interop;
using Java.Lang;
using SciChart.Core;
using Android.Widget;
using SciChart.Core.Observable;
using SciChart.Charting.StrategyManager;
using Android.Graphics;
using Android.Content;

namespace SciChart.Charting.Visuals.Annotations
{
    /// <summary>
    /// Base class for all annotations for SciChartSurface
    /// </summary>
    public abstract partial class AnnotationBase : FrameLayout, ISciChartSurfaceProvider, IAnnotation, ILayoutManagerListener, IStrategyManagerListener, IThemeable, IAdornerProvider, SciChart.Core.IServiceProvider, IAttachable, ISuspendable, IAnnotationContainer, IInvalidatableElement, IAnnotationInteractionService
    {
        /// <summary>
        /// Static lookup named by the third argument of the Register attribute on OnDragStarted.
        /// Renaming this method without updating that string breaks the Java-to-managed binding for
        /// the override. The delegate is created once and cached in the static field, so every
        /// instance shares one wrapper.
        /// </summary>
        private static Delegate GetOnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler()
        {
            if (cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ == null)
                cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, IntPtr, bool>) n_OnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_);
            return cb_onDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_;
        }

        /// <summary>
        /// Static entry point called from Java when a managed subclass overrides OnDragStarted.
        /// DoNotTransfer is used because the JNI references passed in belong to the calling frame,
        /// and the wrapper must not release them. The returned bool goes back to Java as the
        /// method's result.
        /// </summary>
        private static bool n_OnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_(IntPtr jnienv, IntPtr native__this, float startPointX, float startPointY, IntPtr native_relativeTo)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var relativeTo = Java.Lang.Object.GetObject<IAdornerLayer>(native_relativeTo, JniHandleOwnership.DoNotTransfer);
            return __this.OnDragStarted(startPointX, startPointY, relativeTo);
        }

        [Register("onDragStarted", "(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Z", "GetOnDragStarted_FFLcom_scichart_charting_visuals_annotations_IAdornerLayer_Handler")]
        public virtual unsafe bool OnDragStarted(float startPointX, float startPointY, IAdornerLayer relativeTo)
        {
            // This string must match the Java name and descriptor exactly (two floats, an
            // IAdornerLayer, returning boolean). A mismatch fails the method lookup at call time.
            const string __id = "onDragStarted.(FFLcom/scichart/charting/visuals/annotations/IAdornerLayer;)Z";
            // There are exactly three slots, in the order of the Java parameters. Adding or
            // reordering a parameter means changing this count, the indexes and the descriptor
            // together.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(startPointX);
            __args[1] = new JniArgumentValue(startPointY);
            // A null argument is passed as IntPtr.Zero, which Java receives as null. A non-null
            // IAdornerLayer must be a Java.Lang.Object, or the cast throws InvalidCastException.
            __args[2] = new JniArgumentValue(relativeTo == null ? IntPtr.Zero : ((Java.Lang.Object) relativeTo).Handle);
            // Virtual invocation lets a Java-side override run. When the runtime type is a managed
            // subclass, Java.Interop calls the declared Java implementation non-virtually, so a
            // managed override that calls base does not loop back into itself.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate for OnDrawAdorner overrides. Its name must match the Register
        /// attribute's third argument.
        /// </summary>
        private static Delegate GetOnDrawAdorner_Landroid_graphics_Canvas_Handler()
        {
            if (cb_onDrawAdorner_Landroid_graphics_Canvas_ == null)
                cb_onDrawAdorner_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawAdorner_Landroid_graphics_Canvas_);
            return cb_onDrawAdorner_Landroid_graphics_Canvas_;
        }

        /// <summary>
        /// Java calls this with the canvas it is drawing adorners into. The wrapper does not own
        /// the canvas reference.
        /// </summary>
        private static void n_OnDrawAdorner_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_adornerCanvas)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var adornerCanvas = Java.Lang.Object.GetObject<Canvas>(native_adornerCanvas, JniHandleOwnership.DoNotTransfer);
            __this.OnDrawAdorner(adornerCanvas);
        }

        [Register("onDrawAdorner", "(Landroid/graphics/Canvas;)V", "GetOnDrawAdorner_Landroid_graphics_Canvas_Handler")]
        public virtual unsafe void OnDrawAdorner(Canvas adornerCanvas)
        {
            const string __id = "onDrawAdorner.(Landroid/graphics/Canvas;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null canvas is sent to Java as null. Canvas is already a Java.Lang.Object, so no
            // cast is needed.
            __args[0] = new JniArgumentValue(adornerCanvas == null ? IntPtr.Zero : adornerCanvas.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate that lets Java reach a managed OnStrategyManagerChanged
        /// override.
        /// </summary>
        private static Delegate GetOnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_Handler()
        {
            if (cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_ == null)
                cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_);
            return cb_onStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_;
        }

        /// <summary>
        /// Both references belong to the Java caller and are wrapped with DoNotTransfer.
        /// </summary>
        private static void n_OnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_manager)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var manager = Java.Lang.Object.GetObject<IStrategyManager>(native_manager, JniHandleOwnership.DoNotTransfer);
            __this.OnStrategyManagerChanged(manager);
        }

        [Register("onStrategyManagerChanged", "(Lcom/scichart/charting/strategyManager/IStrategyManager;)V", "GetOnStrategyManagerChanged_Lcom_scichart_charting_strategyManager_IStrategyManager_Handler")]
        public virtual unsafe void OnStrategyManagerChanged(IStrategyManager manager)
        {
            const string __id = "onStrategyManagerChanged.(Lcom/scichart/charting/strategyManager/IStrategyManager;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The IStrategyManager instance must be a Java.Lang.Object to be marshalled. Null maps
            // to a Java null.
            __args[0] = new JniArgumentValue(manager == null ? IntPtr.Zero : ((Java.Lang.Object) manager).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// The connector string is empty, so Java never routes this call to managed code. Because
        /// the member is not virtual, it cannot be overridden from C#.
        /// </summary>
        [Register("onTrySelectAnnotationContainer", "()Z", "")]
        public unsafe bool OnTrySelectAnnotationContainer()
        {
            const string __id = "onTrySelectAnnotationContainer.()Z";
            // The non-virtual call always runs the Java base implementation and skips any Java
            // subclass override. No argument array is needed for a parameterless method, so null
            // is passed.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// This caches the delegate for OnXAxesCollectionChanged. The X and Y collection handlers
        /// are separate and must not share a cache field.
        /// </summary>
        private static Delegate GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler()
        {
            if (cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// The event args wrapper does not take ownership of the reference Java passed in.
        /// </summary>
        private static void n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            __this.OnXAxesCollectionChanged(args);
        }

        [Register("onXAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnXAxesCollectionChanged(CollectionChangedEventArgs args)
        {
            const string __id = "onXAxesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // CollectionChangedEventArgs is a bound Java type, so its Handle is used directly.
            // Null is forwarded as a Java null.
            __args[0] = new JniArgumentValue(args == null ? IntPtr.Zero : args.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate for OnXAxesDrasticallyChanged. Its name must match the Register
        /// attribute below.
        /// </summary>
        private static Delegate GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler()
        {
            if (cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// The surface is wrapped without taking ownership, because the reference is owned by the
        /// Java caller.
        /// </summary>
        private static void n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var surface = Java.Lang.Object.GetObject<ISciChartSurface>(native_surface, JniHandleOwnership.DoNotTransfer);
            __this.OnXAxesDrasticallyChanged(surface);
        }

        [Register("onXAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnXAxesDrasticallyChanged(ISciChartSurface surface)
        {
            const string __id = "onXAxesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The ISciChartSurface must be a Java.Lang.Object to be marshalled. Null maps to a
            // Java null.
            __args[0] = new JniArgumentValue(surface == null ? IntPtr.Zero : ((Java.Lang.Object) surface).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate for the protected OnXAxisIdChanged. The handler signature has
        /// only env and this, because the Java method takes no arguments.
        /// </summary>
        private static Delegate GetOnXAxisIdChangedHandler()
        {
            if (cb_onXAxisIdChanged == null)
                cb_onXAxisIdChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnXAxisIdChanged);
            return cb_onXAxisIdChanged;
        }

        /// <summary>
        /// No arguments are marshalled. This only resolves the managed instance and calls the
        /// override.
        /// </summary>
        private static void n_OnXAxisIdChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnXAxisIdChanged();
        }

        [Register("onXAxisIdChanged", "()V", "GetOnXAxisIdChangedHandler")]
        protected virtual unsafe void OnXAxisIdChanged()
        {
            const string __id = "onXAxisIdChanged.()V";
            // A parameterless method needs no argument array, so null is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// This caches the delegate for OnYAxesCollectionChanged. It is separate from the X axis
        /// cache.
        /// </summary>
        private static Delegate GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler()
        {
            if (cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        private static void n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            __this.OnYAxesCollectionChanged(args);
        }

        /// <summary>
        /// This mirrors OnXAxesCollectionChanged for the Y axes. Keep the descriptor and the
        /// handler name in step.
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
        /// This caches the delegate for OnYAxesDrasticallyChanged.
        /// </summary>
        private static Delegate GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler()
        {
            if (cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        private static void n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var surface = Java.Lang.Object.GetObject<ISciChartSurface>(native_surface, JniHandleOwnership.DoNotTransfer);
            __this.OnYAxesDrasticallyChanged(surface);
        }

        [Register("onYAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnYAxesDrasticallyChanged(ISciChartSurface surface)
        {
            const string __id = "onYAxesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(surface == null ? IntPtr.Zero : ((Java.Lang.Object) surface).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate for the protected OnYAxisIdChanged, which takes no Java
        /// arguments.
        /// </summary>
        private static Delegate GetOnYAxisIdChangedHandler()
        {
            if (cb_onYAxisIdChanged == null)
                cb_onYAxisIdChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnYAxisIdChanged);
            return cb_onYAxisIdChanged;
        }

        private static void n_OnYAxisIdChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnYAxisIdChanged();
        }

        [Register("onYAxisIdChanged", "()V", "GetOnYAxisIdChangedHandler")]
        protected virtual unsafe void OnYAxisIdChanged()
        {
            const string __id = "onYAxisIdChanged.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Like OnTrySelectAnnotationContainer, this has no connector and is non-virtual, so a
        /// managed subclass cannot intercept refresh.
        /// </summary>
        [Register("refresh", "()V", "")]
        public unsafe void Refresh()
        {
            const string __id = "refresh.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// The cached delegate is named by the Register attribute on ResumeUpdates. This is the
        /// only path by which Java reaches a managed ResumeUpdates override.
        /// </summary>
        private static Delegate GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler()
        {
            if (cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ == null)
                cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_);
            return cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
        }

        /// <summary>
        /// The suspender is wrapped without taking ownership, because the reference belongs to the
        /// Java caller's frame.
        /// </summary>
        private static void n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_(IntPtr jnienv, IntPtr native__this, IntPtr native_suspender)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var suspender = Java.Lang.Object.GetObject<IUpdateSuspender>(native_suspender, JniHandleOwnership.DoNotTransfer);
            __this.ResumeUpdates(suspender);
        }

        [Register("resumeUpdates", "(Lcom/scichart/core/framework/IUpdateSuspender;)V", "GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler")]
        public virtual unsafe void ResumeUpdates(IUpdateSuspender suspender)
        {
            const string __id = "resumeUpdates.(Lcom/scichart/core/framework/IUpdateSuspender;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null suspender reaches Java as null. A non-null one must be a Java.Lang.Object, or
            // the cast throws.
            __args[0] = new JniArgumentValue(suspender == null ? IntPtr.Zero : ((Java.Lang.Object) suspender).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate so Java can reach a managed SetOnAnnotationDragListener
        /// override.
        /// </summary>
        private static Delegate GetSetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_Handler()
        {
            if (cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_ == null)
                cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_);
            return cb_setOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_;
        }

        private static void n_SetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IOnAnnotationDragListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnAnnotationDragListener(listener);
        }

        [Register("setOnAnnotationDragListener", "(Lcom/scichart/charting/visuals/annotations/OnAnnotationDragListener;)V", "GetSetOnAnnotationDragListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationDragListener_Handler")]
        public virtual unsafe void SetOnAnnotationDragListener(IOnAnnotationDragListener listener)
        {
            const string __id = "setOnAnnotationDragListener.(Lcom/scichart/charting/visuals/annotations/OnAnnotationDragListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Passing null sends a Java null for the listener. A non-null listener must be a
            // Java.Lang.Object, or the cast throws.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate for SetOnAnnotationIsHiddenChangeListener overrides.
        /// </summary>
        private static Delegate GetSetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_Handler()
        {
            if (cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_ == null)
                cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_);
            return cb_setOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_;
        }

        private static void n_SetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IOnAnnotationIsHiddenChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnAnnotationIsHiddenChangeListener(listener);
        }

        [Register("setOnAnnotationIsHiddenChangeListener", "(Lcom/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListener;)V", "GetSetOnAnnotationIsHiddenChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationIsHiddenChangeListener_Handler")]
        public virtual unsafe void SetOnAnnotationIsHiddenChangeListener(IOnAnnotationIsHiddenChangeListener listener)
        {
            const string __id = "setOnAnnotationIsHiddenChangeListener.(Lcom/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Null maps to a Java null. Any other listener must derive from Java.Lang.Object.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This caches the delegate for SetOnAnnotationSelectionChangeListener overrides.
        /// </summary>
        private static Delegate GetSetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_Handler()
        {
            if (cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_ == null)
                cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_);
            return cb_setOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_;
        }

        private static void n_SetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IOnAnnotationSelectionChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnAnnotationSelectionChangeListener(listener);
        }

        [Register("setOnAnnotationSelectionChangeListener", "(Lcom/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListener;)V", "GetSetOnAnnotationSelectionChangeListener_Lcom_scichart_charting_visuals_annotations_OnAnnotationSelectionChangeListener_Handler")]
        public virtual unsafe void SetOnAnnotationSelectionChangeListener(IOnAnnotationSelectionChangeListener listener)
        {
            const string __id = "setOnAnnotationSelectionChangeListener.(Lcom/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Null maps to a Java null. Any other listener must derive from Java.Lang.Object.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// The handler name encodes the Java descriptor (two Comparables and an int). It must stay
        /// in step with the Register attribute on SetXYPropertiesFromIndex.
        /// </summary>
        private static Delegate GetSetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_IHandler()
        {
            if (cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I == null)
                cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I);
            return cb_setXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I;
        }

        /// <summary>
        /// The int index arrives as a plain value and needs no wrapping. Only the two Comparable
        /// references are looked up as managed wrappers, and both may come in as null.
        /// </summary>
        private static void n_SetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_I(IntPtr jnienv, IntPtr native__this, IntPtr native_xValue, IntPtr native_yValue, int index)
        {
            var __this = Java.Lang.Object.GetObject<AnnotationBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var xValue = Java.Lang.Object.GetObject<Java.Lang.IComparable>(native_xValue, JniHandleOwnership.DoNotTransfer);
            var yValue = Java.Lang.Object.GetObject<Java.Lang.IComparable>(native_yValue, JniHandleOwnership.DoNotTransfer);
            __this.SetXYPropertiesFromIndex(xValue, yValue, index);
        }

        /// <summary>
        /// This is protected virtual, so a subclass can override it and Java will dispatch into
        /// that override through the handler above.
        /// </summary>
        [Register("setXYPropertiesFromIndex", "(Ljava/lang/Comparable;Ljava/lang/Comparable;I)V", "GetSetXYPropertiesFromIndex_Ljava_lang_Comparable_Ljava_lang_Comparable_IHandler")]
        protected virtual unsafe void SetXYPropertiesFromIndex(Java.Lang.IComparable xValue, Java.Lang.IComparable yValue, int index)
        {
            const string __id = "setXYPropertiesFromIndex.(Ljava/lang/Comparable;Ljava/lang/Comparable;I)V";
            // Three slots in Java parameter order: the x value, the y value, then the index.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            // Each Comparable must be a Java.Lang.Object for this cast, so a purely managed
            // IComparable implementation throws here.
            __args[0] = new JniArgumentValue(xValue == null ? IntPtr.Zero : ((Java.Lang.Object) xValue).Handle);
            __args[1] = new JniArgumentValue(yValue == null ? IntPtr.Zero : ((Java.Lang.Object) yValue).Handle);
            __args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// This is non-virtual with no connector, so the Java show implementation always runs and a
        /// managed override is impossible.
        /// </summary>
        [Register("show", "()V", "")]
        public unsafe void Show()
        {
            const string __id = "show.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// This is non-virtual and returns a suspender object that the caller passes back to
        /// ResumeUpdates.
        /// </summary>
        [Register("suspendUpdates", "()Lcom/scichart/core/framework/IUpdateSuspender;", "")]
        public unsafe IUpdateSuspender SuspendUpdates()
        {
            const string __id = "suspendUpdates.()Lcom/scichart/core/framework/IUpdateSuspender;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // TransferLocalRef hands the returned local reference to the wrapper, which takes over
            // its release. Using DoNotTransfer here would leak the local reference.
            return Java.Lang.Object.GetObject<IUpdateSuspender>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
