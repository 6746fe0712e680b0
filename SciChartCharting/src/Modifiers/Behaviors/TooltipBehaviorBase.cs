/*
 * Exposes a Java tooltip behavior class to C# and routes calls across JNI in both directions.
 * Calls from C# pack their arguments into JniArgumentValue slots and find the Java method by a
 * "name.signature" key in the shared _members table. Calls from Java arrive at the static n_
 * methods, which are reached through lazily cached delegates and forward to the managed virtual or
 * abstract members. Subclasses must supply OnObservableSeriesDrasticallyChanged and the untyped
 * Func. TooltipBehaviorBaseInvoker supplies both by calling the Java implementations, so a bare
 * Java instance can still be wrapped.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Modifiers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Charting.Visuals.RenderableSeries.Tooltips;
using SciChart.Core.Common;
using SciChart.Core.Observable;
namespace SciChart.Charting.Modifiers.Behaviors
{ 
    /// <summary>
    /// The Java class name here must match the one given to _members. DoNotGenerateAcw means no
    /// Android callable wrapper is produced for this type, so it binds the named Java class as it
    /// stands.
    /// </summary>
    [Register("com/scichart/charting/modifiers/behaviors/TooltipBehaviorBase", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T extends com.scichart.charting.modifiers.IChartModifier" })]
    public abstract class TooltipBehaviorBase : ModifierBehavior, IFunc1
    {
        // Constants
        /// <summary>
        /// X, Y Offset between the tooltip and the cursor point
        /// </summary>
        [Register("CURSOR_XY_OFFSET")]
        public const float CursorXyOffset = 6.0f;

        // Each cb_ field caches the delegate for one Java-to-managed callback. It stays null until
        // its Get...Handler method first runs, and that same delegate is returned for every later
        // request.
        private static Delegate cb_func_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
        private static Delegate cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        private static Delegate cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
        private static Delegate cb_onObservableSeriesDrasticallyChanged;
        private static Delegate cb_func_Ljava_lang_Object_;

        // Finds and caches Java method IDs for this class. A key whose name or signature does not
        // match the Java method fails only when that particular call is made.
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/behaviors/TooltipBehaviorBase", typeof(TooltipBehaviorBase));

        // Raw JNI handle of the Java class behind _members.
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        // Virtual invocations compare this object's type with ThresholdType. For a managed
        // subclass the Java method is called nonvirtually, so a managed override that calls base
        // does not re-enter itself.
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        // Wraps an existing Java object; transfer says whether this wrapper takes over the
        // incoming reference.
        protected TooltipBehaviorBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/Class;)V", "")]
        protected unsafe TooltipBehaviorBase(Java.Lang.Class modifierType)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists and this wrapper was built for
            // it, so the Java constructor must not run a second time.
            if (Handle != IntPtr.Zero)
                return;
            var __args = stackalloc JniArgumentValue[1];
            // A null modifierType reaches the Java constructor as a null reference.
            __args[0] = new JniArgumentValue(modifierType == null ? IntPtr.Zero : modifierType.Handle);
            // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order, so
            // the wrapper owns the new local reference before creation completes. Passing
            // GetType() lets a managed subclass create its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Class;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Class;)V", this, __args);
        }

        // ObservableSeries, SourceMode and UseInterpolation use nonvirtual calls, so this Java
        // class's getters and setters run even if a Java subclass overrides them.
        public unsafe ObservableCollection ObservableSeries
        {
            [Register("getObservableSeries", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetObservableSeriesHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getObservableSeries.()Lcom/scichart/core/observable/ObservableCollection;", this, null);
                // TransferLocalRef hands the returned local reference to the wrapper; a null Java
                // result comes back as null.
                return global::Java.Lang.Object.GetObject<ObservableCollection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setObservableSeries", "(Lcom/scichart/core/observable/ObservableCollection;)V", "GetSetObservableSeries_Lcom_scichart_core_observable_ObservableCollection_Handler")]
            set
            {
                var __args = stackalloc JniArgumentValue[1];
                // Assigning null stores a Java null.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setObservableSeries.(Lcom/scichart/core/observable/ObservableCollection;)V", this, __args);
            }
        }

        public unsafe SourceMode SourceMode
        {
            [Register("getSourceMode", "()Lcom/scichart/charting/modifiers/SourceMode;", "GetGetSourceModeHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSourceMode.()Lcom/scichart/charting/modifiers/SourceMode;", this, null);
                return global::Java.Lang.Object.GetObject<SourceMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSourceMode", "(Lcom/scichart/charting/modifiers/SourceMode;)V", "GetSetSourceMode_Lcom_scichart_charting_modifiers_SourceMode_Handler")]
            set
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSourceMode.(Lcom/scichart/charting/modifiers/SourceMode;)V", this, __args);
            }
        }

        public unsafe bool UseInterpolation
        {
            [Register("getUseInterpolation", "()Z", "GetGetUseInterpolationHandler")]
            get
            {
                // The Java boolean is returned directly, so no object wrapping or reference
                // handling is needed.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getUseInterpolation.()Z", this, null);
            }
            [Register("setUseInterpolation", "(Z)V", "GetSetUseInterpolation_ZHandler")]
            set
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUseInterpolation.(Z)V", this, __args);
            }
        }

        // Named in the Register attribute of Func(IRenderableSeries). The runtime calls it to get
        // the delegate Java uses when func is invoked on this object.
        private static Delegate GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler()
        {
            if (cb_func_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
                cb_func_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Func_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_));
            return cb_func_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
        }

        private static IntPtr n_Func_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_(IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
        {
            // DoNotTransfer is used because the calling JNI frame keeps ownership of both
            // references; the wrappers only borrow them.
            var __this = global::Java.Lang.Object.GetObject<TooltipBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var renderableSeries = global::Java.Lang.Object.GetObject<IRenderableSeries>(native_renderableSeries, JniHandleOwnership.DoNotTransfer);
            // The result goes back as a new local reference owned by the Java caller; a null
            // tooltip becomes a zero handle.
            return JNIEnv.ToLocalJniHandle(__this.Func(renderableSeries));
        }

        // Maps a renderable series to its tooltip. The virtual call lets a Java override run,
        // while a managed override is reached from Java through the handler above.
        [Register("func", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
        public virtual unsafe ISeriesTooltip Func(IRenderableSeries renderableSeries)
        {
            var __args = stackalloc JniArgumentValue[1];
            // The interface value is cast to Java.Lang.Object to read its handle, so an
            // implementation that is not a Java object throws InvalidCastException here.
            __args[0] = new JniArgumentValue(renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object)renderableSeries).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("func.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", this, __args);
            return global::Java.Lang.Object.GetObject<ISeriesTooltip>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler()
        {
            if (cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_));
            return cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        private static bool n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<TooltipBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<HitTestInfo>(native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            return __this.IsHitPointValid(hitTestInfo);
        }

        // Decides from a hit-test result whether the point counts. It follows the same dispatch
        // pattern as Func, and a null argument reaches Java as null.
        [Register("isHitPointValid", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)Z", "GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        protected virtual unsafe bool IsHitPointValid(HitTestInfo hitTestInfo)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(hitTestInfo == null ? IntPtr.Zero : hitTestInfo.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isHitPointValid.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)Z", this, __args);
        }

        private static Delegate GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler()
        {
            if (cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
                cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_));
            return cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
        }

        private static bool n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_(IntPtr jnienv, IntPtr native__this, IntPtr native_series)
        {
            var __this = global::Java.Lang.Object.GetObject<TooltipBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var series = global::Java.Lang.Object.GetObject<IRenderableSeries>(native_series, JniHandleOwnership.DoNotTransfer);
            return __this.IsSeriesValid(series);
        }

        // Filters series by validity. A managed override is called from Java through
        // n_IsSeriesValid via the cached handler delegate.
        [Register("isSeriesValid", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
        protected virtual unsafe bool IsSeriesValid(IRenderableSeries series)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(series == null ? IntPtr.Zero : ((global::Java.Lang.Object)series).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSeriesValid.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", this, __args);
        }

        private static Delegate GetOnObservableSeriesDrasticallyChangedHandler()
        {
            if (cb_onObservableSeriesDrasticallyChanged == null)
                cb_onObservableSeriesDrasticallyChanged = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnObservableSeriesDrasticallyChanged));
            return cb_onObservableSeriesDrasticallyChanged;
        }

        private static void n_OnObservableSeriesDrasticallyChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TooltipBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnObservableSeriesDrasticallyChanged();
        }

        // Abstract here, so every managed subclass must implement it. Java reaches that
        // implementation through the handler above, and the invoker supplies one that calls the
        // Java method.
        [Register("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
        protected abstract void OnObservableSeriesDrasticallyChanged();

        private static Delegate GetFunc_Ljava_lang_Object_Handler()
        {
            if (cb_func_Ljava_lang_Object_ == null)
                cb_func_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Func_Ljava_lang_Object_));
            return cb_func_Ljava_lang_Object_;
        }

        // Entry point for the untyped func call. Because arg is typed Java.Lang.Object, the call
        // below binds to the abstract Func(Java.Lang.Object) overload, not the IRenderableSeries
        // one.
        private static IntPtr n_Func_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
        {
            var __this = global::Java.Lang.Object.GetObject<TooltipBehaviorBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var arg = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_arg, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Func(arg));
        }

        // Untyped form of func with the erased Object signature. It shares the Java name with the
        // typed overload, and the two are told apart only by their JNI signatures.
        [Register("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
        public abstract global::Java.Lang.Object Func(global::Java.Lang.Object arg);
    }

    /// <summary>
    /// Concrete wrapper used when a Java object of this abstract class has no managed subclass;
    /// each abstract member calls the Java implementation.
    /// </summary>
    [Register("com/scichart/charting/modifiers/behaviors/TooltipBehaviorBase", DoNotGenerateAcw = true)]
    internal class TooltipBehaviorBaseInvoker : TooltipBehaviorBase
    {
        /// <summary>
        /// new hides the base table, so lookups and ManagedPeerType refer to the invoker type and
        /// its threshold type stays distinct from the base.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/modifiers/behaviors/TooltipBehaviorBase", typeof(TooltipBehaviorBaseInvoker));

        public TooltipBehaviorBaseInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("onObservableSeriesDrasticallyChanged", "()V", "GetOnObservableSeriesDrasticallyChangedHandler")]
        protected override unsafe void OnObservableSeriesDrasticallyChanged()
        {
            // Dispatches to the Java method of whatever class this object really is, since there
            // is no managed body to run.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onObservableSeriesDrasticallyChanged.()V", this, null);
        }

        [Register("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
        public override unsafe global::Java.Lang.Object Func(global::Java.Lang.Object p0)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod("func.(Ljava/lang/Object;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps p0's managed wrapper alive until the Java call returns, so its handle cannot
            // be released while Java is still using it.
            GC.KeepAlive(p0);
            return __rm;
        }
    }
}
