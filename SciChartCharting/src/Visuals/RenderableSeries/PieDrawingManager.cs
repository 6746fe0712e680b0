/*
 * Managed peer for the Java PieDrawingManager. Its parameterless constructor creates the Java
 * object. DrawPieSegments passes a managed segment list, two FloatValues angle arrays and an
 * offset to the Java drawPieSegments. The class is sealed, and every member resolves through the
 * single static _members table, keyed by the Java class name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using SciChart.Core.Model;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/PieDrawingManager", DoNotGenerateAcw=true)]
    public sealed class PieDrawingManager : global::SciChart.Charting.Visuals.RenderableSeries.PieDonutDrawingManagerBase, global::SciChart.Charting.Visuals.RenderableSeries.IPieDrawingManager {

        /// <summary>
        /// Each member below reads this table for the Java class handle and method lookups.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieDrawingManager", typeof (PieDrawingManager));

        /// <summary>
        /// Hides the base class_ref, so code that uses this type gets the PieDrawingManager class
        /// handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class, so the runtime treats Java objects
        /// as PieDrawingManager.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance without creating a new one. transfer sets who owns the
        /// reference.
        /// </summary>
        internal PieDrawingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieDrawingManager']/constructor[@name='PieDrawingManager' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PieDrawingManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Starts creating the Java object with its no-argument constructor, passing the
            // runtime type of this wrapper.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be set before FinishCreateInstance, so that the Java constructor
            // runs on the object this wrapper owns.
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieDrawingManager']/method[@name='drawPieSegments' and count(parameter)=4 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.model.FloatValues'] and parameter[3][@type='com.scichart.core.model.FloatValues'] and parameter[4][@type='float']]"
        [Register ("drawPieSegments", "(Ljava/util/List;Lcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;F)V", "")]
        public unsafe void DrawPieSegments (global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment> segments, global::SciChart.Core.Model.FloatValues segmentsStartAngles, global::SciChart.Core.Model.FloatValues segmentsAngles, float selectedSegmentOffset)
        {
            const string __id = "drawPieSegments.(Ljava/util/List;Lcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;F)V";

            // Converts the managed list into a local JNI reference to a java.util.List. The
            // finally block deletes that reference.
            var native_segments = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment>.ToLocalJniHandle (segments);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_segments);
                __args [1] = new global::Java.Interop.JniArgumentValue ((segmentsStartAngles == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segmentsStartAngles).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((segmentsAngles == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segmentsAngles).Handle);
                // The offset is a primitive float, passed by value with no handle.
                __args [3] = new global::Java.Interop.JniArgumentValue (selectedSegmentOffset);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Releasing the local reference in finally frees it even when the Java call
                // throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
                GC.KeepAlive (segments);
                GC.KeepAlive (segmentsStartAngles);
                GC.KeepAlive (segmentsAngles);
            }
        }
    }
}
