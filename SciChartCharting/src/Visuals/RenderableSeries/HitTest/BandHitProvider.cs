/*
 * Wraps the Java class registered under the same name so .NET code can construct it and call its
 * update2D and updateVertical methods, each of which takes a HitTestInfo. Outgoing calls find the
 * Java constructor and methods through the shared static _members table, by name and JNI
 * signature. Incoming calls from Java reach a managed subclass through the static n_ methods. The
 * handler getters build delegates for those methods once and cache them in static fields, and each
 * n_ method turns raw handles back into wrappers and calls the virtual override.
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
    [global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/renderableSeries/hitTest/BandHitProvider", DoNotGenerateAcw= true)]
    public class BandHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase
    {
        /// <summary>
        /// Member table for the Java class named here. It finds and caches JNI method and field ids
        /// by "name.signature" strings, and every call in this class goes through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/BandHitProvider", typeof (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandHitProvider));
        /// <summary>
        /// Handle to the Java class object. It is declared new so that it hides the base class's
        /// value rather than overriding it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's table, so base-class plumbing resolves members against this Java
        /// class and not the parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the base Java.Lang.Object machinery uses when it decides how to
        /// dispatch calls for this type.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; the base machinery compares it with the
        /// instance's runtime type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the given reference.
        /// </summary>
        protected BandHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe BandHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the Java side created this object first and
            // activated the managed peer; creating a second Java object then would orphan the
            // first.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creation happens in three steps. The first allocates a Java instance for the
                // runtime type, SetHandle takes over the returned local reference, and the last
                // runs the no-argument Java constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the update2D callback; it stays null until the handler getter is
        /// first used.
        /// </summary>
        static Delegate cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        /// <summary>
        /// Named in the Register attribute below, so the runtime can fetch this when it binds the
        /// Java native method. JNINativeWrapper.CreateDelegate wraps n_Update2D so exceptions are
        /// handled at the JNI boundary.
        /// </summary>
        static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Entry point for a Java call on a managed subclass. DoNotTransfer leaves ownership of
        /// both references with the Java caller, and the virtual call dispatches to the managed
        /// override.
        /// </summary>
        static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.Update2D (hitTestInfo);
        }

        [Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public override unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null hitTestInfo is sent as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);

                // The id string names the method and its JNI signature. The call is virtual,
                // unless the base machinery picks the declaring class's method because a managed
                // subclass is calling through base.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the wrapper, and so its handle, alive until the Java call has returned.
                GC.KeepAlive (hitTestInfo);
            }
        }

        static Delegate cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            // Lazily creates and caches the delegate for updateVertical, in the same way as the
            // update2D handler above.
            if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Java-to-managed entry for updateVertical; it resolves wrappers without taking ownership
        /// and calls the virtual method.
        /// </summary>
        static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.UpdateVertical (hitTestInfo);
        }

        [Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public override unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null maps to a zero handle here as well; apart from the method id, the steps
                // match Update2D.
                __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (hitTestInfo);
            }
        }

    }
}
