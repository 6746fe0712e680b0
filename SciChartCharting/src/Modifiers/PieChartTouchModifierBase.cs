/*
 * Binds a Java pie-chart modifier class so managed code can create it and take part in its four
 * touch callbacks: cancel, down, move and up. Each callback has three parts that work together. A
 * lazily built, cached delegate is handed to the runtime when a Java subclass registers natives. A
 * static n_ method turns the raw JNI handles back into managed objects and calls the virtual
 * method. That virtual method, unless overridden, forwards to the Java implementation through the
 * shared _members table.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
    [Register("com/scichart/charting/modifiers/PieChartTouchModifierBase", DoNotGenerateAcw = true)]
    public class PieChartTouchModifierBase : PieChartModifierBase
    {
        /// <summary>
        /// Peer table tied to the Java class name; every handle lookup, constructor call and method
        /// invocation below goes through it, and "new" hides the base class's table so calls
        /// resolve against this class.
        /// </summary>
        internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/scichart/charting/modifiers/PieChartTouchModifierBase", typeof(PieChartTouchModifierBase));

        /// <summary>
        /// Delegate cache for the cancel callback, filled on first request and reused afterwards;
        /// the three fields below do the same for down, move and up.
        /// </summary>
        private static Delegate cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        private static Delegate cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        private static Delegate cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        private static Delegate cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer table rather than looked up
        /// again.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together tell the runtime which Java class and managed
        /// type mark the boundary between this binding and user subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when a managed wrapper is needed for an existing Java object; transfer states
        /// whether this wrapper takes over the JNI reference.
        /// </summary>
        protected PieChartTouchModifierBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base so that no Java object is created there; this
        /// constructor then creates one itself.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe PieChartTouchModifierBase() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when the runtime builds this object for a Java instance
            // that already exists, so creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get its own Java counterpart instead of a
            // bare instance of the base Java class.
            Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The local reference returned by the JNI create call is handed to this wrapper, which
            // then owns it.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor on the object whose handle was just stored, so this
            // call must follow SetHandle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Wraps the static trampoline with JNINativeWrapper.CreateDelegate, which adds exception
        /// marshalling at the JNI boundary, and caches the result so repeated registration reuses
        /// one delegate.
        /// </summary>
        private static Delegate GetOnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler()
        {
            if (cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
                cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
            return cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        }

        /// <summary>
        /// Entry point reached from Java. It maps the raw this and argument handles to managed
        /// objects without taking ownership of them, then dispatches virtually so that a managed
        /// override runs.
        /// </summary>
        static bool n_OnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            PieChartTouchModifierBase __this = Java.Lang.Object.GetObject<PieChartTouchModifierBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = Java.Lang.Object.GetObject<SciChart.Core.Utility.Touch.ModifierTouchEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            return __this.OnTouchCancel(args);
        }

        /// <summary>
        /// Default behaviour calls the Java onTouchCancel and returns its boolean unchanged;
        /// overrides can call the base to keep that behaviour.
        /// </summary>
        [Register("onTouchCancel", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
        protected virtual unsafe bool OnTouchCancel(SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
        {
            const string __id = "onTouchCancel.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null args is passed to Java as a zero handle, that is, a Java null.
                __args[0] = new JniArgumentValue((args == null) ? IntPtr.Zero : ((Java.Lang.Object)args).Handle);
                // For a managed subclass, this call targets the Java base implementation
                // non-virtually, so an override that calls base does not loop back into itself
                // through Java dispatch.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the managed wrapper, and with it the JNI handle passed above, alive until
                // the Java call has returned.
                GC.KeepAlive(args);
            }
        }

        /// <summary>
        /// Same lazy caching as the cancel handler, for the touch-down trampoline.
        /// </summary>
        private static Delegate GetOnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler()
        {
            if (cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
                cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
            return cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        }

        /// <summary>
        /// Touch-down counterpart of the cancel trampoline; it borrows both handles and leaves
        /// their references with the caller.
        /// </summary>
        static bool n_OnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            PieChartTouchModifierBase __this = Java.Lang.Object.GetObject<PieChartTouchModifierBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = Java.Lang.Object.GetObject<SciChart.Core.Utility.Touch.ModifierTouchEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            return __this.OnTouchDown(args);
        }

        /// <summary>
        /// Forwards to Java onTouchDown with the same null-to-zero-handle rule and non-virtual base
        /// dispatch as OnTouchCancel.
        /// </summary>
        [Register("onTouchDown", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
        protected virtual unsafe bool OnTouchDown(SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
        {
            const string __id = "onTouchDown.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((args == null) ? IntPtr.Zero : ((Java.Lang.Object)args).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(args);
            }
        }

        /// <summary>
        /// Caches the touch-move trampoline delegate on first use.
        /// </summary>
        private static Delegate GetOnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler()
        {
            if (cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
                cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
            return cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        }

        /// <summary>
        /// Resolves managed peers for a Java onTouchMove call and runs the possibly overridden
        /// OnTouchMove.
        /// </summary>
        static bool n_OnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            PieChartTouchModifierBase __this = Java.Lang.Object.GetObject<PieChartTouchModifierBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = Java.Lang.Object.GetObject<SciChart.Core.Utility.Touch.ModifierTouchEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            return __this.OnTouchMove(args);
        }

        /// <summary>
        /// Default touch-move behaviour is the Java implementation's result, returned unchanged.
        /// </summary>
        [Register("onTouchMove", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
        protected virtual unsafe bool OnTouchMove(SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
        {
            const string __id = "onTouchMove.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((args == null) ? IntPtr.Zero : ((Java.Lang.Object)args).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(args);
            }
        }

        /// <summary>
        /// Caches the touch-up trampoline delegate on first use.
        /// </summary>
        private static Delegate GetOnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler()
        {
            if (cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
                cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
            return cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        }

        /// <summary>
        /// Resolves managed peers for a Java onTouchUp call and runs the possibly overridden
        /// OnTouchUp.
        /// </summary>
        static bool n_OnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            PieChartTouchModifierBase __this = Java.Lang.Object.GetObject<PieChartTouchModifierBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = Java.Lang.Object.GetObject<SciChart.Core.Utility.Touch.ModifierTouchEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
            return __this.OnTouchUp(args);
        }

        /// <summary>
        /// Default touch-up behaviour forwards to Java onTouchUp and returns its boolean.
        /// </summary>
        [Register("onTouchUp", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
        protected virtual unsafe bool OnTouchUp(SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
        {
            const string __id = "onTouchUp.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((args == null) ? IntPtr.Zero : ((Java.Lang.Object)args).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Prevents collection of args while Java may still be reading its handle.
                GC.KeepAlive(args);
            }
        }
    }
}
