/*
 * Managed peer for the Java LerpXySeriesInfo class, an XySeriesInfo subclass built from an
 * XyRenderableSeriesBase. The static _members table is keyed by the Java class name and supplies
 * the class handle and peer metadata. The public constructor creates the Java object and binds its
 * handle to this wrapper before construction finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpXySeriesInfo']"
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpXySeriesInfo", DoNotGenerateAcw=true)]
    public class LerpXySeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XySeriesInfo {

        /// <summary>
        /// Handle of the Java LerpXySeriesInfo class, taken from the peer-member table.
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
        /// Wraps a Java object that already exists, passing the reference and its ownership mode to
        /// XySeriesInfo.
        /// </summary>
        protected LerpXySeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpXySeriesInfo", typeof (LerpXySeriesInfo));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpXySeriesInfo']/constructor[@name='LerpXySeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.XyRenderableSeriesBase']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase;)V", "")]
        public unsafe LerpXySeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.XyRenderableSeriesBase renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle already exists, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase;)V";
            var __args = stackalloc JniArgumentValue [1];
            // The series is passed by its handle, or as a null reference when renderableSeries is
            // null.
            __args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
            // The create calls must keep this order: the Java object is bound with SetHandle
            // before FinishCreateInstance completes construction.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps renderableSeries alive until the Java constructor has returned, since __args
            // holds only its raw handle.
            GC.KeepAlive (renderableSeries);
        }
    }
}
