/*
 * Wraps an existing Java tooltip for stacked series and exposes its drawing, layout, color and
 * placement methods to managed code. Each public override packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the same-named Java method through _members.
 * Null references are sent as Java null and ints are passed by value. For each such method, a
 * static delegate field, a Get...Handler named in the Register attribute and an n_ callback form
 * the reverse path: when Java calls the method on an instance whose managed class overrides it,
 * the callback finds the managed peer and runs the override. The public constructor must run first
 * so a Java object exists behind Handle.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Core.Common;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
    /// <summary>
    /// The Register name ties this type to its Java class; DoNotGenerateAcw stops a second Java
    /// wrapper from being emitted.
    /// </summary>
    [Register("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltip", DoNotGenerateAcw = true)]
    public class StackedSeriesTooltip : StackedSeriesTooltipBase
    {
        /// <summary>
        /// Lookup table for this Java class. The method strings below take the form name.(JNI
        /// signature)return, and resolved IDs are cached here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltip", typeof(StackedSeriesTooltip));

        /// <summary>
        /// Ten delegate caches, one per overridable Java method. Each is filled on first request by
        /// its Get...Handler and kept in a static field so the native pointer Java holds stays
        /// valid.
        /// </summary>
        private static Delegate cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
        private static Delegate cb_invalidate;
        private static Delegate cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
        private static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
        private static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
        private static Delegate cb_requestLayout;
        private static Delegate cb_setTooltipBackgroundColor_I;
        private static Delegate cb_setTooltipStroke_I;
        private static Delegate cb_setTooltipTextColor_I;
        private static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;

        /// <summary>
        /// JNI class handle of the bound Java class, taken from the same peer type as
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returned so inherited invocation helpers resolve methods against this Java class rather
        /// than the base class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Used with ThresholdClass to detect managed subclasses; for those, Java methods are
        /// called non-virtually so an override that calls base does not re-enter itself.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime entry point for wrapping a Java object that was created elsewhere.
        /// </summary>
        protected StackedSeriesTooltip(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V", "")]
        public unsafe StackedSeriesTooltip(StackedSeriesInfo seriesInfo)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V";

            // A handle is already present when Java constructed the object and is activating its
            // managed peer, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(seriesInfo == null ? IntPtr.Zero : seriesInfo.Handle);

            // Creation is split in two. The local reference from StartCreateInstance is handed to
            // this peer with TransferLocalRef before FinishCreateInstance invokes the Java
            // constructor, so callbacks made during construction can resolve the peer.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);

            // seriesInfo must stay alive until the JNI calls above return, or its Java reference
            // could be released during them.
            GC.KeepAlive(seriesInfo);
        }

        /// <summary>
        /// Untyped entry from the base class. The argument is cast to IStackedRenderableSeries,
        /// which throws InvalidCastException for an object that does not implement it, and the
        /// typed result is returned as a Java.Lang.Object.
        /// </summary>
        public override Java.Lang.Object Func(Java.Lang.Object arg)
        {
            return (Java.Lang.Object)Func((IStackedRenderableSeries)arg);
        }

        /// <summary>
        /// Named by Func's Register attribute; the runtime calls it to get the native function
        /// bound to Java's func when a managed subclass overrides Func.
        /// </summary>
        private static Delegate GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler()
        {
            if (cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ == null)
                cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_));
            return cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
        }

        private static IntPtr n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_(IntPtr jnienv, IntPtr native__this, IntPtr native_series)
        {
            var tooltip = Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var series = Java.Lang.Object.GetObject<IStackedRenderableSeries>(native_series, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new JNI local reference, which is what Java receives as
            // the return value; a null result becomes a null reference.
            return JNIEnv.ToLocalJniHandle(tooltip.Func(series));
        }

        [Register("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler")]
        public override unsafe ISeriesTooltip Func(IStackedRenderableSeries series)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The interface argument is cast to Java.Lang.Object to reach its Handle; null becomes
            // a Java null.
            args[0] = new JniArgumentValue(series == null ? IntPtr.Zero : ((Java.Lang.Object)series).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("func.(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", this, args);
            // TransferLocalRef lets the lookup take over and free the local reference Java
            // returned.
            ISeriesTooltip tooltip = Java.Lang.Object.GetObject<ISeriesTooltip>(result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(series);
            return tooltip;
        }

        /// <summary>
        /// Creates the zero-argument callback delegate once; later registrations reuse it.
        /// </summary>
        private static Delegate GetInvalidateHandler()
        {
            if (cb_invalidate == null)
                cb_invalidate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Invalidate));
            return cb_invalidate;
        }

        /// <summary>
        /// Finds the managed peer of the Java object without taking its reference and runs
        /// Invalidate on it, so any managed override is reached.
        /// </summary>
        private static void n_Invalidate(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Invalidate();
        }

        [Register("invalidate", "()V", "GetInvalidateHandler")]
        public override unsafe void Invalidate()
        {
            // The Java method takes no arguments, so a null argument pointer is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod("invalidate.()V", this, null);
        }

        /// <summary>
        /// Named by OnDrawTooltipOverlay's Register attribute and used for native registration in
        /// overriding subclasses.
        /// </summary>
        private static Delegate GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler()
        {
            if (cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == null)
                cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_));
            return cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
        }

        private static void n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            var tooltip = Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the incoming canvas reference owned by Java; the wrapper does
            // not delete it.
            var canvas = Java.Lang.Object.GetObject<Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
            tooltip.OnDrawTooltipOverlay(canvas);
        }

        [Register("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
        public override unsafe void OnDrawTooltipOverlay(Canvas canvas)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The canvas is forwarded by handle and kept alive below until the draw call returns.
            args[0] = new JniArgumentValue(canvas == null ? IntPtr.Zero : canvas.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V", this, args);
            GC.KeepAlive(canvas);
        }

        private static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler()
        {
            if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
                cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_));
            return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
        }

        private static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
        {
            var tooltip = Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewContainer = Java.Lang.Object.GetObject<IViewContainer>(native_viewContainer, JniHandleOwnership.DoNotTransfer);
            tooltip.PlaceInto(viewContainer);
        }

        /// <summary>
        /// PlaceInto and RemoveFrom take the same container type and forward it the same way. The
        /// container is cast to Java.Lang.Object only to read its Handle, so a managed container
        /// that is not a Java.Lang.Object throws InvalidCastException.
        /// </summary>
        [Register("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
        public override unsafe void PlaceInto(IViewContainer viewContainer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(viewContainer == null ? IntPtr.Zero : ((Java.Lang.Object)viewContainer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("placeInto.(Lcom/scichart/core/framework/IViewContainer;)V", this, args);
            GC.KeepAlive(viewContainer);
        }

        private static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler()
        {
            if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
                cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_));
            return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
        }

        /// <summary>
        /// Mirror of the PlaceInto callback, for removeFrom.
        /// </summary>
        private static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
        {
            var tooltip = Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewContainer = Java.Lang.Object.GetObject<IViewContainer>(native_viewContainer, JniHandleOwnership.DoNotTransfer);
            tooltip.RemoveFrom(viewContainer);
        }

        [Register("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
        public override unsafe void RemoveFrom(IViewContainer viewContainer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(viewContainer == null ? IntPtr.Zero : ((Java.Lang.Object)viewContainer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V", this, args);
            GC.KeepAlive(viewContainer);
        }

        private static Delegate GetRequestLayoutHandler()
        {
            if (cb_requestLayout == null)
                cb_requestLayout = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RequestLayout));
            return cb_requestLayout;
        }

        /// <summary>
        /// A Java-side requestLayout call reaches the managed RequestLayout here, so a managed
        /// subclass can override it.
        /// </summary>
        private static void n_RequestLayout(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestLayout();
        }

        [Register("requestLayout", "()V", "GetRequestLayoutHandler")]
        public override unsafe void RequestLayout()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("requestLayout.()V", this, null);
        }

        private static Delegate GetSetTooltipBackgroundColor_IHandler()
        {
            if (cb_setTooltipBackgroundColor_I == null)
                cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTooltipBackgroundColor_I));
            return cb_setTooltipBackgroundColor_I;
        }

        /// <summary>
        /// The color arrives as a plain int, so the tooltip itself is the only reference to look
        /// up.
        /// </summary>
        private static void n_SetTooltipBackgroundColor_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipBackgroundColor(color);
        }

        [Register("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
        public override unsafe void SetTooltipBackgroundColor(int color)
        {
            // The int color is copied into the argument slot; no GC.KeepAlive is needed because no
            // managed object is passed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(color);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTooltipBackgroundColor.(I)V", this, args);
        }

        private static Delegate GetSetTooltipStroke_IHandler()
        {
            if (cb_setTooltipStroke_I == null)
                cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTooltipStroke_I));
            return cb_setTooltipStroke_I;
        }

        private static void n_SetTooltipStroke_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipStroke(color);
        }

        [Register("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
        public override unsafe void SetTooltipStroke(int color)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(color);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTooltipStroke.(I)V", this, args);
        }

        private static Delegate GetSetTooltipTextColor_IHandler()
        {
            if (cb_setTooltipTextColor_I == null)
                cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTooltipTextColor_I));
            return cb_setTooltipTextColor_I;
        }

        private static void n_SetTooltipTextColor_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipTextColor(color);
        }

        /// <summary>
        /// Like the other two color setters, the value is passed to Java unchanged, with no range
        /// check on the managed side.
        /// </summary>
        [Register("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
        public override unsafe void SetTooltipTextColor(int color)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(color);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTooltipTextColor.(I)V", this, args);
        }

        private static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler()
        {
            if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
                cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_));
            return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
        }

        private static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
        {
            var tooltip = Java.Lang.Object.GetObject<StackedSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's Action2 arrives as an IAction2 wrapper; it and the PointF are both wrapped
            // without taking ownership before UpdateTooltip runs.
            var updateAction = Java.Lang.Object.GetObject<IAction2>(native_updateAction, JniHandleOwnership.DoNotTransfer);
            var xyCoordinate = Java.Lang.Object.GetObject<PointF>(native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
            tooltip.UpdateTooltip(updateAction, xyCoordinate);
        }

        [Register("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
        public override unsafe void UpdateTooltip(IAction2 updateAction, PointF xyCoordinate)
        {
            // Two slots in the order of the Java signature, the Action2 first and then the PointF;
            // either may be null.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(updateAction == null ? IntPtr.Zero : ((Java.Lang.Object)updateAction).Handle);
            args[1] = new JniArgumentValue(xyCoordinate == null ? IntPtr.Zero : xyCoordinate.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", this, args);
            // Both arguments stay reachable until Java's updateTooltip returns.
            GC.KeepAlive(updateAction);
            GC.KeepAlive(xyCoordinate);
        }
    }
}
