/*
 * Binds the Java `NumericDeltaCalculator`, which computes axis deltas from a min/max pair given as
 * doubles. Unlike the logarithmic calculator, this class can be subclassed. A managed override of
 * `CalculateDeltaInternal` is reached from Java through `n_CalculateDeltaInternal_DDII`, which the
 * handler named in the Register attribute supplies. Managed calls go through `_members` to the
 * Java method. A shared object comes from the static `Instance`, and the protected constructor
 * only wraps existing Java references.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Nio;
using Java.Util;
using Java.Text;
using Java.IO;
using Android.App;
using Java.Lang.Reflect;
using Java.Interop;

    namespace SciChart.Charting.Numerics.DeltaCalculators {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculator']"
        [global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculator", DoNotGenerateAcw=true)]
        public class NumericDeltaCalculator : global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculatorBase {
            /// <summary>
            /// Cached delegate for Java calling `calculateDeltaInternal` on a managed subclass; it
            /// stays null until first needed.
            /// </summary>
            static Delegate cb_calculateDeltaInternal_DDII;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the Register attribute of `CalculateDeltaInternal`; it builds the
            /// delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetCalculateDeltaInternal_DDIIHandler ()
            {
                if (cb_calculateDeltaInternal_DDII == null)
                    cb_calculateDeltaInternal_DDII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, int, IntPtr>) n_CalculateDeltaInternal_DDII);
                return cb_calculateDeltaInternal_DDII;
            }

            /// <summary>
            /// Wraps the Java receiver without taking ownership. The two doubles and two ints
            /// arrive as primitives and need no conversion, and the returned delta goes back as a
            /// local reference.
            /// </summary>
            static IntPtr n_CalculateDeltaInternal_DDII (IntPtr jnienv, IntPtr native__this, double min, double max, int minorsPerMajor, int maxTicks)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDeltaInternal (min, max, minorsPerMajor, maxTicks));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculator']/method[@name='calculateDeltaInternal' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
            [Register ("calculateDeltaInternal", "(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "GetCalculateDeltaInternal_DDIIHandler")]
            protected override unsafe global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta CalculateDeltaInternal (double min, double max, int minorsPerMajor, int maxTicks)
            {
                // The signature `(DDII)` means two doubles followed by two ints, matching the
                // parameter order below.
                const string __id = "calculateDeltaInternal.(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;";
                try {
                    // Primitive arguments are stored by value, so no JNI references are created or
                    // released for them.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (min);
                    __args [1] = new JniArgumentValue (max);
                    __args [2] = new JniArgumentValue (minorsPerMajor);
                    __args [3] = new JniArgumentValue (maxTicks);
                    // Virtual invocation, so an override in a Java or managed subclass takes
                    // effect.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculator']/method[@name='instance' and count(parameter)=0]"
            [Register ("instance", "()Lcom/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculator;", "")]
            public static unsafe global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculator Instance ()
            {
                // Static factory that returns a `NumericDeltaCalculator` object from the Java
                // side.
                const string __id = "instance.()Lcom/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculator;";
                try {
                    // No receiver and no arguments; the returned local reference becomes owned by
                    // the wrapper.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Class handle for this Java class, taken from this type's own member table.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Member table keyed to this class, hiding the base table so lookups resolve against
            /// `NumericDeltaCalculator`.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculator", typeof (NumericDeltaCalculator));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Points the runtime at this class's JNI handle when it dispatches calls on this
            /// binding level.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object; protected so managed subclasses can chain to it.
            /// </summary>
            protected NumericDeltaCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        }
    }
