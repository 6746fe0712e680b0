/*
 * Exposes an existing Java tooltip class for uniform heatmap series to managed code.
 * InternalUpdate forwards a UniformHeatmapSeriesInfo to Java through _members. Java in turn calls
 * into a managed override through the registered handler, which builds the n_ callback delegate
 * once. Nothing else can be called until the public constructor has attached a Java instance.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
    /// <summary>
    /// Binds to the Java class named here rather than generating a new one.
    /// </summary>
    [Register("com/scichart/charting/visuals/renderableSeries/tooltips/UniformHeatmapSeriesTooltip", DoNotGenerateAcw = true)]
    public class UniformHeatmapSeriesTooltip : SeriesTooltipBase
    {
        /// <summary>
        /// JniPeerMembers returns this table, so base-class machinery looks up methods on this Java
        /// class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/tooltips/UniformHeatmapSeriesTooltip", typeof(UniformHeatmapSeriesTooltip));

        /// <summary>
        /// Built lazily and kept alive statically, because Java holds a native pointer to it once
        /// registered.
        /// </summary>
        private static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the runtime tell a direct instance from a managed
        /// subclass and call Java non-virtually for the subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
        /// the reference.
        /// </summary>
        protected UniformHeatmapSeriesTooltip(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapSeriesInfo;)V", "")]
        public unsafe UniformHeatmapSeriesTooltip(Context context, UniformHeatmapSeriesInfo seriesInfo)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapSeriesInfo;)V";

            // Skips creation when a handle is already attached, as happens when the managed peer
            // is activated from Java.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(seriesInfo == null ? IntPtr.Zero : seriesInfo.Handle);

            // Passing GetType() makes a managed subclass create its own Java class rather than the
            // base one.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);

            // Prevents context and seriesInfo from being collected, and their Java references
            // released, before the constructor call returns.
            GC.KeepAlive(context);
            GC.KeepAlive(seriesInfo);
        }

        /// <summary>
        /// Downcasts the base class's untyped argument. A mismatched type throws
        /// InvalidCastException, and null stays null.
        /// </summary>
        protected override void InternalUpdate(Java.Lang.Object seriesInfo)
        {
            InternalUpdate((UniformHeatmapSeriesInfo)seriesInfo);
        }

        private static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_Handler()
        {
            if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_ == null)
                cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_));
            return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_;
        }

        private static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
        {
            // Both wrappers are looked up without taking ownership of Java's references.
            var tooltip = Java.Lang.Object.GetObject<UniformHeatmapSeriesTooltip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var seriesInfo = Java.Lang.Object.GetObject<UniformHeatmapSeriesInfo>(native_seriesInfo, JniHandleOwnership.DoNotTransfer);
            tooltip.InternalUpdate(seriesInfo);
        }

        /// <summary>
        /// A null seriesInfo becomes a Java null; managed subclasses override this virtual method
        /// to change the update.
        /// </summary>
        [Register("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_UniformHeatmapSeriesInfo_Handler")]
        protected virtual unsafe void InternalUpdate(UniformHeatmapSeriesInfo seriesInfo)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(seriesInfo == null ? IntPtr.Zero : seriesInfo.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/UniformHeatmapSeriesInfo;)V", this, args);
            GC.KeepAlive(seriesInfo);
        }
    }
}
