/*
 * Managed peer for the Java LineHitProvider, a HitProviderBase subclass whose Update2D and
 * UpdateVertical overrides take a HitTestInfo. Managed calls to either method go into Java through
 * _members.InstanceMethods. Calls that arrive from Java land in static n_ methods, which resolve
 * the managed objects and call the managed override, so a managed subclass can take part. Each
 * Register attribute ties a Java method name and descriptor to the handler factory that supplies
 * its delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LineHitProvider']"
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/LineHitProvider", DoNotGenerateAcw=true)]
    public class LineHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase {

        /// <summary>
        /// Handle of the Java LineHitProvider class, read from the peer-member table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java LineHitProvider, passing the reference and its ownership mode to
        /// HitProviderBase.
        /// </summary>
        protected LineHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/LineHitProvider", typeof (LineHitProvider));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LineHitProvider']/constructor[@name='LineHitProvider' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LineHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no new one is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The no-argument constructor needs no argument array. SetHandle binds the new Java
            // object before FinishCreateInstance runs.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Delegate for calls from Java to update2D. It is created on the first request to the
        /// handler factory named in the Register attribute on Update2D.
        /// </summary>
        static Delegate? cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// The receiver and the HitTestInfo are both borrowed references (DoNotTransfer). The call
        /// goes to the managed Update2D, so an override in a managed subclass is the one that runs.
        /// </summary>
        static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.LineHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer)!;
            __this.Update2D (hitTestInfo);
        }

#pragma warning disable 1591

        /// <summary>
        /// The third Register argument names the handler factory that hooks Java calls to update2D
        /// back into managed code.
        /// </summary>
        [global::Android.Runtime.Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public unsafe override void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            // The id is the Java method name and its JNI descriptor, joined by a dot, which
            // InvokeVirtualVoidMethod uses to find the method.
            const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A null hitTestInfo reaches Java as a null reference.
            __args [0] = new JniArgumentValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
            // Invokes the Java update2D on this object through the peer-member table.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps hitTestInfo alive until the Java call has returned, since the argument array
            // holds only its raw handle.
            GC.KeepAlive (hitTestInfo);
        }

#pragma warning restore 1591

        /// <summary>
        /// Delegate for calls from Java to updateVertical, created lazily in the same way as the
        /// update2D delegate.
        /// </summary>
        static Delegate? cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Resolves the borrowed receiver and HitTestInfo, then calls the managed UpdateVertical so
        /// that a managed override can run.
        /// </summary>
        static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.LineHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateVertical (hitTestInfo);
        }

#pragma warning disable 1591

        /// <summary>
        /// Registers updateVertical with its descriptor and the handler factory above, which routes
        /// Java calls back into managed code.
        /// </summary>
        [global::Android.Runtime.Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public unsafe override void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            // The dotted name-plus-descriptor id selects updateVertical, which has the same
            // parameter type as update2D.
            const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A null hitTestInfo is passed as a null Java reference.
            __args [0] = new JniArgumentValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
            // Calls the Java updateVertical on this object through the peer-member table.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Prevents collection of hitTestInfo while Java still uses the handle taken from it.
            GC.KeepAlive (hitTestInfo);
        }

#pragma warning restore 1591

    }
}
