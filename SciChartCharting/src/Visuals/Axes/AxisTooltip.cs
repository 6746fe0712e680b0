/*
 * Wraps the Java AxisTooltip class so managed code can build and drive it, and lets Java call back
 * into managed overrides. Calls from managed code pack their arguments as JNI values and invoke
 * the Java method through the shared `_members` table. Null references are passed as a zero
 * handle, which Java sees as null. Calls from Java arrive through the static `n_` methods. Each
 * `n_` method is reached through a delegate that is built once and cached, and it turns raw
 * handles into managed peers before calling the matching virtual member, so an override in a
 * managed subclass runs.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Themes;
using Android.Graphics;
using Android.Views;
using SciChart.Charting.Visuals.Annotations;
using Java.Interop;
using Java.Lang;

using SciChart.Charting.Visuals.Axes;
using SciChart.Core.Framework;
using Java.Util;

namespace SciChart.Charting.Visuals.Axes
{
    [Register("com/scichart/charting/visuals/axes/AxisTooltip", DoNotGenerateAcw = true)]
    public class AxisTooltip : global::SciChart.Charting.Visuals.TooltipBase, global::SciChart.Charting.Visuals.Axes.IAxisTooltip
    {

        /// <summary>
        /// Exposes a Java instance field directly, not a Java getter. Reads and writes go through
        /// JNI field access on this object.
        /// </summary>
        [Register("tooltipBackgroundProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyInteger TooltipBackgroundProperty
        {
            get
            {
                // `GetObjectValue` yields a local reference. `TransferLocalRef` hands it to the
                // returned peer, so no local reference is left to clean up here.
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger>(_members.InstanceFields.GetObjectValue("tooltipBackgroundProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", (global::Java.Interop.IJavaPeerable) this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The field setter needs a raw JNI reference, so a temporary local reference to
                // the value is created first.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("tooltipBackgroundProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this, new global::Java.Interop.JniObjectReference(native_value));
                } finally {
                    // Deleting the local reference in `finally` frees it even if the field write
                    // throws. JNI has a limited supply of local references.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegates, one per Java method that a managed subclass may override. Each is
        /// null until its `Get...Handler` method first runs, and is then reused.
        /// </summary>
        static global::System.Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        static global::System.Delegate cb_clear;
        static global::System.Delegate cb_update_Ljava_lang_Comparable_;
        static global::System.Delegate cb_updateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_;
        static global::System.Delegate cb_updateTooltip_Lcom_scichart_core_common_Action1_;

        /// <summary>
        /// Per-class lookup table for the Java class's methods, fields and constructors. Every call
        /// and field access in this class resolves its JNI ID string through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/scichart/charting/visuals/axes/AxisTooltip", typeof (AxisTooltip));

        /// <summary>
        /// Raw handle of the Java class reference held by `_members`.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the runtime which Java class and managed type this wrapper stands for when it
        /// resolves method calls.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. `transfer` says whether this peer takes
        /// ownership of `javaReference`.
        /// </summary>
        protected AxisTooltip(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/axes/AxisInfo;)V", "")]
        public unsafe AxisTooltip(global::Android.Content.Context context, global::SciChart.Charting.Visuals.Axes.AxisInfo axisInfo) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Lcom/scichart/charting/visuals/axes/AxisInfo;)V";

            // A non-zero handle means a Java object is already attached to this peer. Going on
            // would construct a second Java object, so the constructor stops here.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            // The handle is read from `context` at this point. The object must therefore stay
            // alive until the Java constructor has run.
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((axisInfo == null) ? global::System.IntPtr.Zero : axisInfo.Handle);
            // Passing the runtime type lets a managed subclass have its own Java class
            // instantiated instead of the base Java class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // The handle is attached before `FinishCreateInstance`. Java code that runs during
            // construction, and calls back into managed code, can then find this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps both arguments reachable until after the native call. Without this the
            // collector could finalize them while Java still used their handles.
            global::System.GC.KeepAlive (context);
            global::System.GC.KeepAlive (axisInfo);
        }

        public unsafe global::SciChart.Charting.Visuals.Axes.IAxis Axis
        {
            [Register("getAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetAxisHandler")]
            get
            {
                const string __id = "getAxis.()Lcom/scichart/charting/visuals/axes/IAxis;";
                // A nonvirtual call always runs the Java `getAxis` of this class. A managed
                // subclass cannot override it. The returned local reference is taken over by the
                // resulting peer.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::SciChart.Charting.Visuals.Axes.AxisInfo AxisInfo
        {
            [Register("getAxisInfo", "()Lcom/scichart/charting/visuals/axes/AxisInfo;", "GetGetAxisInfoHandler")]
            get
            {
                const string __id = "getAxisInfo.()Lcom/scichart/charting/visuals/axes/AxisInfo;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
        {
            // The delegate is created on first request only and then cached. The runtime calls
            // this handler, which is named in the `Register` attribute of `ApplyThemeProvider`, to
            // bind the Java method to `n_ApplyThemeProvider...`.
            if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
                cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
            return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        }

        static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_themeProvider)
        {
            // `DoNotTransfer` is used because these handles belong to the Java caller. The peers
            // must not delete them.
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed override of `ApplyThemeProvider` receives the call from
            // Java.
            __this.ApplyThemeProvider (themeProvider);
        }

        [Register("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A non-null provider must be a `Java.Lang.Object`, because the cast that reads its
            // handle throws otherwise.
            __args [0] = new global::Java.Interop.JniArgumentValue ((themeProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
            // Calls the Java `applyThemeProvider` on this object, passing the packed provider
            // handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (themeProvider);
        }

        static global::System.Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Clear);
            return cb_clear;
        }

        static void n_Clear (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }

        /// <summary>
        /// Takes no arguments, so no argument buffer or `KeepAlive` is needed.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            const string __id = "clear.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// There is no handler name in the `Register` attribute, so Java cannot route this call to
        /// a managed override.
        /// </summary>
        [Register("setTooltipBackground", "(I)V", "")]
        public unsafe void SetTooltipBackground (int tooltipBackground)
        {
            const string __id = "setTooltipBackground.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The colour-like integer is passed by value as a JNI `int`. No handle or lifetime
            // handling is needed.
            __args [0] = new global::Java.Interop.JniArgumentValue (tooltipBackground);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        static global::System.Delegate GetUpdate_Ljava_lang_Comparable_Handler ()
        {
            if (cb_update_Ljava_lang_Comparable_ == null)
                cb_update_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Update_Ljava_lang_Comparable_);
            return cb_update_Ljava_lang_Comparable_;
        }

        static void n_Update_Ljava_lang_Comparable_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_dataValue)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The data value is wrapped as a `Java.Lang.IComparable`. Any Java `Comparable` is
            // accepted, for example a boxed number or a date.
            var dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
            __this.Update (dataValue);
        }

        [Register("update", "(Ljava/lang/Comparable;)V", "GetUpdate_Ljava_lang_Comparable_Handler")]
        public virtual unsafe void Update (global::Java.Lang.IComparable dataValue)
        {
            const string __id = "update.(Ljava/lang/Comparable;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // Null stays null in Java. A non-null value must be a `Java.Lang.Object`, or the cast
            // throws.
            __args [0] = new global::Java.Interop.JniArgumentValue ((dataValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (dataValue);
        }

        static global::System.Delegate GetUpdateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_Handler ()
        {
            if (cb_updateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_ == null)
                cb_updateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_UpdateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_);
            return cb_updateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_;
        }

        /// <summary>
        /// Returns the managed override's result to Java as its boolean return value.
        /// </summary>
        static bool n_UpdateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_axisInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var axisInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisInfo> (native_axisInfo, JniHandleOwnership.DoNotTransfer);
            return __this.UpdateInternal (axisInfo);
        }

        [Register("updateInternal", "(Lcom/scichart/charting/visuals/axes/AxisInfo;)Z", "GetUpdateInternal_Lcom_scichart_charting_visuals_axes_AxisInfo_Handler")]
        protected virtual unsafe bool UpdateInternal (global::SciChart.Charting.Visuals.Axes.AxisInfo axisInfo)
        {
            const string __id = "updateInternal.(Lcom/scichart/charting/visuals/axes/AxisInfo;)Z";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((axisInfo == null) ? global::System.IntPtr.Zero : axisInfo.Handle);
            // The boolean result is kept while `axisInfo` is held alive. It is returned only after
            // the native call has finished with the argument's handle.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            global::System.GC.KeepAlive (axisInfo);
            return __rm;
        }

        static global::System.Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action1_Handler ()
        {
            if (cb_updateTooltip_Lcom_scichart_core_common_Action1_ == null)
                cb_updateTooltip_Lcom_scichart_core_common_Action1_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_UpdateTooltip_Lcom_scichart_core_common_Action1_);
            return cb_updateTooltip_Lcom_scichart_core_common_Action1_;
        }

        static void n_UpdateTooltip_Lcom_scichart_core_common_Action1_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_updateAction)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java `Action1` argument is wrapped as `IAction1` so managed overrides can run or
            // keep it.
            var updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (native_updateAction, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTooltip (updateAction);
        }

        [Register("updateTooltip", "(Lcom/scichart/core/common/Action1;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action1_Handler")]
        public virtual unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction1 updateAction)
        {
            const string __id = "updateTooltip.(Lcom/scichart/core/common/Action1;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // The callback object must be a `Java.Lang.Object` to supply a handle. A plain managed
            // implementation of `IAction1` would fail this cast.
            __args [0] = new global::Java.Interop.JniArgumentValue ((updateAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (updateAction);
        }
    }
}
