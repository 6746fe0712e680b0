/*
 * Binds a managed class to an existing Java tooltip class for OHLC series. Managed calls to
 * InternalUpdate pack the argument and invoke the Java method through _members. In the other
 * direction, the Register handler and the n_ callback let Java reach a managed override. The
 * public constructor must create the Java object first, since every forwarded call needs its
 * Handle.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper is emitted for this type, because the named Java
    /// class already exists.
    /// </summary>
    [Register("com/scichart/charting/visuals/renderableSeries/tooltips/OhlcSeriesTooltip", DoNotGenerateAcw = true)]
    public class OhlcSeriesTooltip : SeriesTooltipBase
    {
        /// <summary>
        /// Per-class JNI lookup table keyed by the Java class name; it caches the method IDs that
        /// the constructor and InternalUpdate use.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/tooltips/OhlcSeriesTooltip", typeof(OhlcSeriesTooltip));

        /// <summary>
        /// Held in a static field so the delegate Java calls through is created once and never
        /// collected.
        /// </summary>
        private static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The runtime compares an instance's real type with this to choose virtual or non-virtual
        /// calls into Java, so a managed subclass that calls base does not recurse.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected OhlcSeriesTooltip(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/OhlcSeriesInfo;)V", "")]
        public unsafe OhlcSeriesTooltip(Context context, OhlcSeriesInfo seriesInfo)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/OhlcSeriesInfo;)V";

            // The handle is already set when Java built the object first and the runtime is
            // activating this peer; in that case no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(seriesInfo == null ? IntPtr.Zero : seriesInfo.Handle);

            // The handle is stored between start and finish so the Java constructor can already
            // find this managed peer if it calls back.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);

            // Keeps the arguments reachable until the JNI calls end, so their handles are not
            // finalized mid-call.
            GC.KeepAlive(context);
            GC.KeepAlive(seriesInfo);
        }

        /// <summary>
        /// A null argument passes through unchanged; any object of another type throws
        /// InvalidCastException.
        /// </summary>
        protected override void InternalUpdate(Java.Lang.Object seriesInfo)
        {
            InternalUpdate((OhlcSeriesInfo)seriesInfo);
        }

        private static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_Handler()
        {
            if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_ == null)
                cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_));
            return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_;
        }

        private static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
        {
            // DoNotTransfer leaves ownership of both incoming references with Java.
            var tooltip = Java.Lang.Object.GetObject<OhlcSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var seriesInfo = Java.Lang.Object.GetObject<OhlcSeriesInfo>(native_seriesInfo, JniHandleOwnership.DoNotTransfer);
            tooltip.InternalUpdate(seriesInfo);
        }

        [Register("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/OhlcSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_OhlcSeriesInfo_Handler")]
        protected virtual unsafe void InternalUpdate(OhlcSeriesInfo seriesInfo)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(seriesInfo == null ? IntPtr.Zero : seriesInfo.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/OhlcSeriesInfo;)V", this, args);
            GC.KeepAlive(seriesInfo);
        }
    }
}
