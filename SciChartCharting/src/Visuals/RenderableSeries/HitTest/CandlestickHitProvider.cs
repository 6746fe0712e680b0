/*
 * Binds the Java class registered under this name so managed code can construct it and hand a
 * HitTestInfo to its update2D and updateVertical methods. Outgoing calls use the shared _members
 * table, which finds and caches the constructor and method ids from name and signature strings.
 * When the Java object belongs to a managed subclass, Java calls come back through the static n_
 * methods. Those methods rebuild wrappers from the raw handles and call the virtual override,
 * using delegates that the handler getters create once and keep in static fields.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.IO;
using Java.Nio;
using Java.Text;
using Java.Util.Regex;
using Java.Util.Stream;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
    [global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/renderableSeries/hitTest/CandlestickHitProvider", DoNotGenerateAcw= true)]
    public class CandlestickHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase
    {
        /// <summary>
        /// Member table bound to this Java class; every method and constructor id here comes from
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/CandlestickHitProvider", typeof (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.CandlestickHitProvider));
        /// <summary>
        /// Handle of the Java class; new hides the base class's handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Directs base-class lookups to this class's member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle used by the base object machinery when it picks the dispatch mode.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type compared with the instance's runtime type by that same machinery.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime constructor for wrapping an existing Java object without running a Java
        /// constructor.
        /// </summary>
        protected CandlestickHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe CandlestickHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means Java created the object first, so creating another
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three steps create the object: allocation for the runtime type, adoption of the
                // local reference by SetHandle, and then the no-argument Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Holds the update2D callback delegate once it has been built.
        /// </summary>
        static Delegate cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        /// <summary>
        /// Referenced by name from the Register attribute; it creates the exception-handling
        /// delegate for n_Update2D on first request and reuses it afterwards.
        /// </summary>
        static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Called from Java on a managed-subclass instance. It borrows both references
        /// (DoNotTransfer) and dispatches to the managed Update2D.
        /// </summary>
        static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.CandlestickHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.Update2D (hitTestInfo);
        }

        [Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public override unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument is sent as a zero handle, which is Java null.
                __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);

                // Calls Java update2D through the cached id. The call is virtual unless the base
                // machinery chooses the declaring class's method for a managed subclass calling
                // base.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the argument's wrapper reachable until the Java call completes, so its
                // handle is not released early.
                GC.KeepAlive (hitTestInfo);
            }
        }

        static Delegate cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            // Creates the updateVertical callback delegate once and caches it.
            if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Entry from Java for updateVertical on a managed subclass; it forwards to the virtual
        /// method.
        /// </summary>
        static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.CandlestickHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.UpdateVertical (hitTestInfo);
        }

        [Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public override unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is passed as a zero handle; the rest of the steps match Update2D apart from
                // the method id.
                __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (hitTestInfo);
            }
        }

    }
}
