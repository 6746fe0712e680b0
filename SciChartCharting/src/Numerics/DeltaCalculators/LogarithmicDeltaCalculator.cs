/*
 * Binds a sealed Java calculator that works out axis deltas for logarithmic axes. It inherits from
 * `NumericDeltaCalculatorBase`, which gives it the range bounds as doubles. Managed code obtains
 * an object through the static `Instance`, since the only constructor is internal and wraps an
 * existing Java reference. The logarithmic base is read and written on the Java object through a
 * property. There are no callback handlers, because the sealed class cannot be overridden in
 * managed code.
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
        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='LogarithmicDeltaCalculator']"
        [global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/LogarithmicDeltaCalculator", DoNotGenerateAcw=true)]
        public sealed class LogarithmicDeltaCalculator : global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculatorBase {
            /// <summary>
            /// The empty connector in Register means Java has no managed override to call, which
            /// fits a sealed class.
            /// </summary>
            [Register ("calculateDeltaInternal", "(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "")]
            protected override unsafe global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta CalculateDeltaInternal (double min, double max, int minorsPerMajor, int maxTicks)
            {
                const string __id = "calculateDeltaInternal.(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (min);
                    __args [1] = new JniArgumentValue (max);
                    __args [2] = new JniArgumentValue (minorsPerMajor);
                    __args [3] = new JniArgumentValue (maxTicks);
                    // Dispatched to the Java implementation; the result wrapper owns the returned
                    // local reference.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='LogarithmicDeltaCalculator']/method[@name='getLogarithmicBase' and count(parameter)=0]"
            public unsafe double LogarithmicBase {
                // Nonvirtual call to this class's own Java getter; being sealed, the class has no
                // managed override to consider.
                [Register ("getLogarithmicBase", "()D", "GetGetLogarithmicBaseHandler")]
                get {
                    const string __id = "getLogarithmicBase.()D";
                    // Returns the base currently stored on the Java object, with no caching on the
                    // managed side.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
                    return __rm;
                }
                // Setter writes straight to the Java object, so a new base affects later delta
                // calculations made on that same object.
                [Register ("setLogarithmicBase", "(D)V", "GetSetLogarithmicBase_DHandler")]
                set {
                    const string __id = "setLogarithmicBase.(D)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='LogarithmicDeltaCalculator']/method[@name='instance' and count(parameter)=0]"
            [Register ("instance", "()Lcom/scichart/charting/numerics/deltaCalculators/LogarithmicDeltaCalculator;", "")]
            public static unsafe global::SciChart.Charting.Numerics.DeltaCalculators.LogarithmicDeltaCalculator Instance ()
            {
                // Static Java method with no arguments that returns a
                // `LogarithmicDeltaCalculator`.
                const string __id = "instance.()Lcom/scichart/charting/numerics/deltaCalculators/LogarithmicDeltaCalculator;";
                try {
                    // Static invocation with no receiver; the returned local reference is wrapped
                    // and owned by the result.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.LogarithmicDeltaCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// JNI class handle for this Java class, hiding the inherited member of the same name.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Member table for this class, used by every call above to resolve method IDs.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/deltaCalculators/LogarithmicDeltaCalculator", typeof (LogarithmicDeltaCalculator));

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
            /// Internal wrapping constructor, so code outside this assembly cannot create or
            /// subclass this type directly.
            /// </summary>
            internal LogarithmicDeltaCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        }
    }
