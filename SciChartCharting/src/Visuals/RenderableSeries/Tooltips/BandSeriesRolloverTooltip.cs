/*
 * Exposes a Java band-series rollover tooltip object to managed code over JNI. Each managed call
 * packs its arguments into JNI argument values, invokes the Java method named by its
 * name-and-signature string through the shared _members table, and keeps the managed arguments
 * alive until the call returns. Calls also run the other way: each virtual method has a static
 * handler getter that lazily builds a delegate to an n_ method, which turns raw JNI handles back
 * into managed objects and calls the virtual method, so Java can reach a managed override. The
 * properties and Clear always call this class's Java implementation directly, while the virtual
 * methods let the runtime choose virtual or direct dispatch. All tooltip state lives in the Java
 * object; the managed side holds only its handle and the static cached delegates.
 */
using System;
using Android.Runtime;
namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
    /// <summary>
    /// Ties this managed type to the named Java class; DoNotGenerateAcw = true means no Java
    /// callable wrapper is produced for this type, because the Java class it names already exists
    /// and is used as is.
    /// </summary>
    [Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesRolloverTooltip", DoNotGenerateAcw = true)]
    public class BandSeriesRolloverTooltip : Java.Lang.Object, ISeriesTooltip, SciChart.Charting.Themes.IThemeable, IJavaObject, IDisposable, SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable, SciChart.Core.Framework.ICleanable, ISeriesTooltipBase, ITooltip, SciChart.Core.Framework.IAttachable
    {
        /// <summary>
        /// Shared lookup table for the Java class and its method IDs, keyed by "name.signature"
        /// strings such as "clear.()V"; every call in this type goes through it, and the typeof
        /// argument is the managed peer type reported by ThresholdType.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesRolloverTooltip", typeof(BandSeriesRolloverTooltip));

        /// <summary>
        /// Cached delegates, one per overridable Java method (fourteen in all, matching the
        /// fourteen Get...Handler methods); each stays null until the runtime first asks for its
        /// handler, then the same delegate is returned on every later request.
        /// </summary>
        private static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        private static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
        private static Delegate cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
        private static Delegate cb_detach;
        private static Delegate cb_invalidate;
        private static Delegate cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
        private static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
        private static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
        private static Delegate cb_requestLayout;
        private static Delegate cb_setTooltipBackgroundColor_I;
        private static Delegate cb_setTooltipStroke_I;
        private static Delegate cb_setTooltipTextColor_I;
        private static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
        private static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from _members rather than looked up again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type mark the boundary between this type and any managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered in _members, which is BandSeriesRolloverTooltip itself even
        /// when the runtime instance is a subclass.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this peer takes over the given reference or only borrows it.
        /// </summary>
        protected BandSeriesRolloverTooltip(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)V", "")]
        public unsafe BandSeriesRolloverTooltip(Android.Content.Context context, SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)V";
            // A non-zero Handle means this peer is already linked to a Java object, so creating a
            // second one would leave the first without a managed owner; the constructor then does
            // nothing more.
            if (Handle != IntPtr.Zero)
                return;

            // Two slots, in the same order as the signature: context first, series info second;
            // getting the order wrong would pass objects of the wrong Java type.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
            args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new Java.Interop.JniArgumentValue(seriesInfo == null ? IntPtr.Zero : seriesInfo.Handle);
            // GetType() is passed rather than this class so that a managed subclass gets an
            // instance of its own Java counterpart type instead of the plain Java class.
            Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // The peer takes ownership of the local reference returned by the create step; this
            // happens before FinishCreateInstance so the Java object is already linked to this
            // managed instance when construction completes.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Only raw handles went into args, so without these calls the collector could reclaim
            // the managed wrappers, and release their Java references, before the Java constructor
            // had used them.
            GC.KeepAlive(context);
            GC.KeepAlive(seriesInfo);
        }

        public unsafe bool IsAttached
        {
            [Register("isAttached", "()Z", "GetIsAttachedHandler")]
            get
            {
                // Called nonvirtually, so it always runs the Java class's own isAttached even for
                // a subclass instance; a null argument array means the method takes no parameters.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAttached.()Z", this, null);
            }
        }

        public unsafe IRenderableSeries RenderableSeries
        {
            [Register("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler")]
            get
            {
                // The Java method returns a local reference, possibly null.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", this, null);
                // TransferLocalRef hands the local reference to the runtime, which releases it
                // after finding or creating the managed wrapper; a zero handle yields null.
                return GetObject<IRenderableSeries>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo
        {
            [Register("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoHandler")]
            get
            {
                // Typed as the base SeriesInfo even though the constructor takes BandSeriesInfo;
                // callers needing band-specific members must cast the returned wrapper.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSeriesInfo.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", this, null);
                return GetObject<SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returned to the runtime through the name in the Register attribute of
        /// ApplyThemeProvider; the delegate is built on first use and cached in the static field.
        /// </summary>
        private static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler()
        {
            if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
                cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_));
            return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        }

        /// <summary>
        /// Entry point when Java calls applyThemeProvider on an object with a managed peer; jnienv
        /// and native__this identify the calling thread's environment and the Java instance.
        /// </summary>
        private static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
        {
            // DoNotTransfer because these references belong to the Java caller's frame; the
            // wrapper must not release them.
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Charting.Themes.IThemeProvider themeProvider = GetObject<SciChart.Charting.Themes.IThemeProvider>(native_themeProvider, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual method, so a managed override runs; without one, the call
            // goes back to the Java implementation.
            __this.ApplyThemeProvider(themeProvider);
        }

        /// <summary>
        /// Theming entry of the IThemeable contract.
        /// </summary>
        [Register("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public virtual unsafe void ApplyThemeProvider(SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // The explicit cast to Java.Lang.Object throws InvalidCastException if themeProvider
            // is a managed-only implementation of the interface, since only Java-backed objects
            // have a handle to pass.
            args[0] = new Java.Interop.JniArgumentValue(themeProvider == null ? IntPtr.Zero : ((Java.Lang.Object)themeProvider).Handle);
            // Virtual invocation dispatches through Java normally for a plain instance; for a
            // managed subclass whose override calls base, the runtime calls this class's Java
            // method directly so the call does not loop back into the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod("applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V", this, args);
            GC.KeepAlive(themeProvider);
        }

        /// <summary>
        /// Cached handler for attachTo, built on first request in the same way as the other handler
        /// getters.
        /// </summary>
        private static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler()
        {
            if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
                cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AttachTo_Lcom_scichart_core_IServiceContainer_));
            return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
        }

        private static void n_AttachTo_Lcom_scichart_core_IServiceContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_services)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The service container arrives as a borrowed JNI reference and is wrapped without
            // taking ownership.
            SciChart.Core.IServiceContainer services = GetObject<SciChart.Core.IServiceContainer>(native_services, JniHandleOwnership.DoNotTransfer);
            __this.AttachTo(services);
        }

        [Register("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
        public virtual unsafe void AttachTo(SciChart.Core.IServiceContainer services)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // Same cast rule as ApplyThemeProvider: services must be a Java-backed object or the
            // cast throws before any JNI call.
            args[0] = new Java.Interop.JniArgumentValue(services == null ? IntPtr.Zero : ((Java.Lang.Object)services).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("attachTo.(Lcom/scichart/core/IServiceContainer;)V", this, args);
            GC.KeepAlive(services);
        }

        /// <summary>
        /// The empty connector string means Java never calls back into managed code for clear, so a
        /// managed class cannot override it.
        /// </summary>
        [Register("clear", "()V", "")]
        public unsafe void Clear()
        {
            // Nonvirtual, so the Java class's clear always runs, whatever the runtime type.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clear.()V", this, null);
        }

        private static Delegate GetContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler()
        {
            // The delegate type returns bool so that the managed result flows back to Java as a
            // JNI boolean.
            if (cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
                cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_));
            return cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
        }

        private static bool n_ContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_(IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IRenderableSeries renderableSeries = GetObject<IRenderableSeries>(native_renderableSeries, JniHandleOwnership.DoNotTransfer);
            // The override's answer is returned straight to the Java caller.
            return __this.ContainsHitRenderableSeries(renderableSeries);
        }

        [Register("containsHitRenderableSeries", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
        public virtual unsafe bool ContainsHitRenderableSeries(IRenderableSeries renderableSeries)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(renderableSeries == null ? IntPtr.Zero : ((Java.Lang.Object)renderableSeries).Handle);
            // The result is captured before KeepAlive so renderableSeries stays reachable until
            // the JNI call has fully returned.
            bool result = _members.InstanceMethods.InvokeVirtualBooleanMethod("containsHitRenderableSeries.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", this, args);
            GC.KeepAlive(renderableSeries);
            // True or false comes from the Java method, or from a managed override when called
            // through the n_ path.
            return result;
        }

        private static Delegate GetDetachHandler()
        {
            // Detach takes no arguments, so its delegate carries only the environment and instance
            // pointers.
            if (cb_detach == null)
                cb_detach = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Detach));
            return cb_detach;
        }

        private static void n_Detach(IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the borrowed instance reference and calls the virtual Detach in one step,
            // since there are no arguments to convert.
            GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach();
        }

        [Register("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach()
        {
            // No arguments, so null is passed instead of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("detach.()V", this, null);
        }

        private static Delegate GetInvalidateHandler()
        {
            // Cached delegate for invalidate, built once and reused.
            if (cb_invalidate == null)
                cb_invalidate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Invalidate));
            return cb_invalidate;
        }

        private static void n_Invalidate(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Invalidate();
        }

        [Register("invalidate", "()V", "GetInvalidateHandler")]
        public virtual unsafe void Invalidate()
        {
            // Forwards straight to Java's invalidate; no managed state changes here.
            _members.InstanceMethods.InvokeVirtualVoidMethod("invalidate.()V", this, null);
        }

        private static Delegate GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler()
        {
            // Cached delegate for the overlay-drawing callback.
            if (cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == null)
                cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_));
            return cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
        }

        private static void n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The canvas wrapper borrows the Java canvas reference; the Java caller keeps
            // ownership.
            Android.Graphics.Canvas canvas = GetObject<Android.Graphics.Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.OnDrawTooltipOverlay(canvas);
        }

        [Register("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
        public virtual unsafe void OnDrawTooltipOverlay(Android.Graphics.Canvas canvas)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null canvas is passed on to Java as a null reference; nothing is checked on the
            // managed side.
            args[0] = new Java.Interop.JniArgumentValue(canvas == null ? IntPtr.Zero : canvas.Handle);
            // Drawing happens entirely in the Java implementation unless a managed override
            // replaces it.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V", this, args);
            GC.KeepAlive(canvas);
        }

        private static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler()
        {
            // Cached delegate for placeInto.
            if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
                cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_));
            return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
        }

        private static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The view container is wrapped as a borrowed reference and cast to the managed
            // interface type.
            SciChart.Core.Framework.IViewContainer viewContainer = GetObject<SciChart.Core.Framework.IViewContainer>(native_viewContainer, JniHandleOwnership.DoNotTransfer);
            __this.PlaceInto(viewContainer);
        }

        [Register("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
        public virtual unsafe void PlaceInto(SciChart.Core.Framework.IViewContainer viewContainer)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // viewContainer must be a Java-backed object; the explicit cast throws for a
            // managed-only implementation.
            args[0] = new Java.Interop.JniArgumentValue(viewContainer == null ? IntPtr.Zero : ((Java.Lang.Object)viewContainer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("placeInto.(Lcom/scichart/core/framework/IViewContainer;)V", this, args);
            GC.KeepAlive(viewContainer);
        }

        private static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler()
        {
            // Cached delegate for removeFrom, the counterpart of placeInto.
            if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
                cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_));
            return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
        }

        private static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Core.Framework.IViewContainer viewContainer = GetObject<SciChart.Core.Framework.IViewContainer>(native_viewContainer, JniHandleOwnership.DoNotTransfer);
            __this.RemoveFrom(viewContainer);
        }

        [Register("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
        public virtual unsafe void RemoveFrom(SciChart.Core.Framework.IViewContainer viewContainer)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // Same handle rule as PlaceInto: null becomes a Java null, a non-Java object makes the
            // cast throw.
            args[0] = new Java.Interop.JniArgumentValue(viewContainer == null ? IntPtr.Zero : ((Java.Lang.Object)viewContainer).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V", this, args);
            GC.KeepAlive(viewContainer);
        }

        private static Delegate GetRequestLayoutHandler()
        {
            // Cached delegate for requestLayout.
            if (cb_requestLayout == null)
                cb_requestLayout = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RequestLayout));
            return cb_requestLayout;
        }

        private static void n_RequestLayout(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestLayout();
        }

        [Register("requestLayout", "()V", "GetRequestLayoutHandler")]
        public virtual unsafe void RequestLayout()
        {
            // No arguments; forwards to Java's requestLayout.
            _members.InstanceMethods.InvokeVirtualVoidMethod("requestLayout.()V", this, null);
        }

        private static Delegate GetSetTooltipBackgroundColor_IHandler()
        {
            // The delegate's third parameter is a plain int because the Java method takes a
            // primitive int.
            if (cb_setTooltipBackgroundColor_I == null)
                cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTooltipBackgroundColor_I));
            return cb_setTooltipBackgroundColor_I;
        }

        private static void n_SetTooltipBackgroundColor_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            // The color int arrives by value, so no wrapping or ownership handling is needed.
            GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipBackgroundColor(color);
        }

        [Register("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
        public virtual unsafe void SetTooltipBackgroundColor(int color)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // The int is passed as is with no conversion, so negative values reach Java unchanged.
            args[0] = new Java.Interop.JniArgumentValue(color);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTooltipBackgroundColor.(I)V", this, args);
        }

        private static Delegate GetSetTooltipStroke_IHandler()
        {
            // Cached delegate for setTooltipStroke, shaped like the background and text color
            // setters.
            if (cb_setTooltipStroke_I == null)
                cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTooltipStroke_I));
            return cb_setTooltipStroke_I;
        }

        private static void n_SetTooltipStroke_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipStroke(color);
        }

        [Register("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
        public virtual unsafe void SetTooltipStroke(int color)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // Passed by value as a JNI int; nothing needs to be kept alive afterwards.
            args[0] = new Java.Interop.JniArgumentValue(color);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTooltipStroke.(I)V", this, args);
        }

        private static Delegate GetSetTooltipTextColor_IHandler()
        {
            // Cached delegate for setTooltipTextColor.
            if (cb_setTooltipTextColor_I == null)
                cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTooltipTextColor_I));
            return cb_setTooltipTextColor_I;
        }

        private static void n_SetTooltipTextColor_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipTextColor(color);
        }

        [Register("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
        public virtual unsafe void SetTooltipTextColor(int color)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // Same by-value int passing as the other color setters, so no KeepAlive follows.
            args[0] = new Java.Interop.JniArgumentValue(color);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTooltipTextColor.(I)V", this, args);
        }

        private static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler()
        {
            // The delegate carries both a reference and a bool, matching the (HitTestInfo,
            // boolean) Java signature.
            if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == null)
                cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z));
            return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
        }

        /// <summary>
        /// interpolate arrives already converted from a JNI boolean to a managed bool.
        /// </summary>
        private static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, bool interpolate)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The hit-test result is wrapped as a borrowed reference; the Java caller still owns
            // it.
            SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo = GetObject<SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo>(native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.Update(hitTestInfo, interpolate);
        }

        [Register("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler")]
        public virtual unsafe void Update(SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo, bool interpolate)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
            args[0] = new Java.Interop.JniArgumentValue(hitTestInfo == null ? IntPtr.Zero : hitTestInfo.Handle);
            // The second slot holds the bool as a JNI boolean; slot order must match the
            // signature, reference first.
            args[1] = new Java.Interop.JniArgumentValue(interpolate);
            _members.InstanceMethods.InvokeVirtualVoidMethod("update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", this, args);
            // Only hitTestInfo needs KeepAlive; the bool was copied into the argument slot.
            GC.KeepAlive(hitTestInfo);
        }

        private static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler()
        {
            // Both callback arguments are object references, so the delegate takes two extra
            // IntPtr parameters after the environment and instance.
            if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
                cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_));
            return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
        }

        private static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
        {
            BandSeriesRolloverTooltip __this = GetObject<BandSeriesRolloverTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Core.Common.IAction2 updateAction = GetObject<SciChart.Core.Common.IAction2>(native_updateAction, JniHandleOwnership.DoNotTransfer);
            // The coordinate is wrapped as a borrowed reference to the Java PointF.
            Android.Graphics.PointF xyCoordinate = GetObject<Android.Graphics.PointF>(native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTooltip(updateAction, xyCoordinate);
        }

        [Register("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
        public virtual unsafe void UpdateTooltip(SciChart.Core.Common.IAction2 updateAction, Android.Graphics.PointF xyCoordinate)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
            // updateAction must be Java-backed; a managed-only IAction2 makes the explicit cast
            // throw before Java is called.
            args[0] = new Java.Interop.JniArgumentValue(updateAction == null ? IntPtr.Zero : ((Java.Lang.Object)updateAction).Handle);
            // The coordinate goes second, matching the Action2-then-PointF order of the signature.
            args[1] = new Java.Interop.JniArgumentValue(xyCoordinate == null ? IntPtr.Zero : xyCoordinate.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", this, args);
            // Both managed arguments are kept alive until after the JNI call, because only their
            // raw handles were placed in the argument array.
            GC.KeepAlive(updateAction);
            GC.KeepAlive(xyCoordinate);
        }
    }
}
