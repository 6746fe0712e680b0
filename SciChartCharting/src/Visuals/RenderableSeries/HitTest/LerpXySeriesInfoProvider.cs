/*
 * Managed peer for the Java LerpXySeriesInfoProvider, a DefaultXySeriesInfoProvider subclass with
 * a parameterless Java constructor. The static _members table is keyed by the Java class name and
 * backs the class handle and the threshold members. The constructor creates the Java object and
 * binds it to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpXySeriesInfoProvider']"
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpXySeriesInfoProvider", DoNotGenerateAcw=true)]
    public class LerpXySeriesInfoProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DefaultXySeriesInfoProvider {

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
        /// Wraps an existing Java instance, with ownership following the given transfer mode.
        /// </summary>
        protected LerpXySeriesInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/LerpXySeriesInfoProvider", typeof (LerpXySeriesInfoProvider));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='LerpXySeriesInfoProvider']/constructor[@name='LerpXySeriesInfoProvider' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LerpXySeriesInfoProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, and the constructor stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Without arguments the descriptor is "()V" and the argument array is null. The handle
            // is bound between the start and finish calls.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
