/*
 * Managed peer for the Java LerpBandSeriesInfoProvider, a DefaultBandSeriesInfoProvider subclass
 * with a parameterless Java constructor. The static _members table is keyed by the Java class name
 * and backs class_ref, JniPeerMembers, ThresholdClass and ThresholdType. The constructor creates
 * the Java object and binds it to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpBandSeriesInfoProvider']"
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpBandSeriesInfoProvider", DoNotGenerateAcw=true)]
    public class LerpBandSeriesInfoProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DefaultBandSeriesInfoProvider {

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
        /// Used to wrap an existing Java instance. Ownership follows the transfer mode passed in.
        /// </summary>
        protected LerpBandSeriesInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpBandSeriesInfoProvider", typeof (LerpBandSeriesInfoProvider));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpBandSeriesInfoProvider']/constructor[@name='LerpBandSeriesInfoProvider' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LerpBandSeriesInfoProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already-set handle means the Java object exists, so nothing is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The "()V" descriptor selects the no-argument Java constructor, so no argument array
            // is needed. SetHandle must run between the two create calls.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
