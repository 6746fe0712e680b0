/*
 * Managed peer for the Java LerpBandSeriesInfo class, a BandSeriesInfo subclass built from a
 * FastBandRenderableSeries. Every JNI lookup goes through the static _members table, which is
 * keyed by the Java class name. The public constructor creates the Java object in steps that bind
 * its handle to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpBandSeriesInfo']"
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpBandSeriesInfo", DoNotGenerateAcw=true)]
    public class LerpBandSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo {

        /// <summary>
        /// Handle of the Java LerpBandSeriesInfo class, read from the peer-member table.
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
        /// Wraps a Java object that already exists. The reference and its ownership mode go
        /// straight to the base class.
        /// </summary>
        protected LerpBandSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpBandSeriesInfo", typeof (LerpBandSeriesInfo));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpBandSeriesInfo']/constructor[@name='LerpBandSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.FastBandRenderableSeries']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries;)V", "")]
        public unsafe LerpBandSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.FastBandRenderableSeries renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists and the constructor creates no
            // second one.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/FastBandRenderableSeries;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A null series is passed to the Java constructor as a null reference.
            __args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
            // The order StartCreateInstance, SetHandle, FinishCreateInstance must be kept, so that
            // the handle is bound to this wrapper before FinishCreateInstance completes
            // construction.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps renderableSeries reachable until the Java constructor has used its handle,
            // which sits only as a raw pointer in __args.
            GC.KeepAlive (renderableSeries);
        }
    }
}
