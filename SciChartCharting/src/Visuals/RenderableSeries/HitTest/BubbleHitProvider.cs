/*
 * Binds the Java class registered under this name so managed code can create it and forward a
 * HitTestInfo to its update2D and updateVertical methods. Outgoing calls find the constructor and
 * methods in the static _members table by name plus JNI signature. When Java calls these methods
 * on an object whose peer is a managed subclass, control enters through the static n_ methods.
 * Their delegates are created on first request by the handler getters and cached in static fields,
 * then the virtual managed method runs.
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
    [global::Android.Runtime.RegisterAttribute("com/scichart/charting/visuals/renderableSeries/hitTest/BubbleHitProvider", DoNotGenerateAcw= true)]
    public class BubbleHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase
    {
        /// <summary>
        /// Member table for this Java class; it caches the method ids looked up by the
        /// "name.signature" strings below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/BubbleHitProvider", typeof (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BubbleHitProvider));
        /// <summary>
        /// Java class handle for this type; new hides the inherited value.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base class resolve members against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the base object machinery consults when choosing how to dispatch
        /// calls.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass; it is compared with the instance's runtime
        /// type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides who owns the incoming
        /// reference.
        /// </summary>
        protected BubbleHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe BubbleHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java-side construction has already bound a handle, nothing more is created,
            // which avoids a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocates a Java instance for the runtime type. SetHandle adopts the local
                // reference, and FinishCreateInstance then runs the no-argument constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for the update2D callback; it stays null until first requested.
        /// </summary>
        static Delegate cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        /// <summary>
        /// The Register attribute names this getter, so the runtime can ask it for the callback
        /// when binding the native method. The wrapper added by CreateDelegate handles exceptions
        /// crossing back into Java.
        /// </summary>
        static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Java invokes this for managed subclasses. Both handles are borrowed with DoNotTransfer,
        /// and the virtual call runs the managed override.
        /// </summary>
        static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BubbleHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.Update2D (hitTestInfo);
        }

        [Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public override unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null becomes a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);

                // Invokes Java update2D by its cached id. The base machinery may make a
                // non-virtual call when a managed subclass calls through base, which avoids
                // recursing back into the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Prevents the argument's wrapper from being collected, and its handle released,
                // before the Java call returns.
                GC.KeepAlive (hitTestInfo);
            }
        }

        static Delegate cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
        {
            // Builds and caches the updateVertical callback delegate on first use.
            if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
                cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
            return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
        }

        /// <summary>
        /// Java-to-managed entry for updateVertical; it borrows the references and calls the
        /// virtual method.
        /// </summary>
        static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BubbleHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
            __this.UpdateVertical (hitTestInfo);
        }

        [Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
        public override unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo)
        {
            const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is passed as a zero handle; apart from the method id, the steps match
                // Update2D.
                __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (hitTestInfo);
            }
        }

    }
}
