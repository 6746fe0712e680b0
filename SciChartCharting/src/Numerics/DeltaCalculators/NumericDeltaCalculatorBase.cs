/*
 * Binds an abstract Java delta calculator so managed code can both call it and subclass it. Calls
 * from .NET to GetDeltaFromRange go out through _members to the Java method; calls from Java to
 * calculateDeltaInternal or getDeltaFromRange come back in through the static n_ callbacks, which
 * find the managed object behind the Java this and run its method, including any override.
 * NumericDeltaCalculatorBaseInvoker is the concrete wrapper for Java objects of this abstract type
 * that have no managed subclass: its CalculateDeltaInternal forwards to the Java implementation.
 * The base class and the invoker each keep their own _members table, which decides the managed
 * type they report.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace SciChart.Charting.Numerics.DeltaCalculators
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculatorBase']"
    [global::Android.Runtime.Register("com/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculatorBase", DoNotGenerateAcw = true)]
    public abstract class NumericDeltaCalculatorBase : global::Java.Lang.Object, global::SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculator
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Handle constructor used by subclasses and by the invoker to wrap a Java object that
        /// already exists.
        /// </summary>
        protected NumericDeltaCalculatorBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {}

        /// <summary>
        /// Cached delegate for the calculateDeltaInternal callback; built once, then reused on
        /// every later lookup.
        /// </summary>
        static Delegate cb_calculateDeltaInternal_DDII;
#pragma warning disable 0169
        static Delegate GetCalculateDeltaInternal_DDIIHandler()
        {
            if (cb_calculateDeltaInternal_DDII == null)
                cb_calculateDeltaInternal_DDII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double, double, int, int, IntPtr>)n_CalculateDeltaInternal_DDII);
            return cb_calculateDeltaInternal_DDII;
        }

        /// <summary>
        /// Entry point for calls from Java: finds the managed peer of native__this without taking
        /// ownership (DoNotTransfer), runs its CalculateDeltaInternal, and returns the result as a
        /// new local JNI reference for Java.
        /// </summary>
        static IntPtr n_CalculateDeltaInternal_DDII(IntPtr jnienv, IntPtr native__this, double min, double max, int minorsPerMajor, int maxTicks)
        {
            global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculatorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CalculateDeltaInternal (min, max, minorsPerMajor, maxTicks));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the getDeltaFromRange callback, filled lazily by the handler below.
        /// </summary>
        static Delegate cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on GetDeltaFromRange; the null check
        /// means the delegate is created at most once per process.
        /// </summary>
        static Delegate GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IIHandler()
        {
            if (cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II == null)
                cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II);
            return cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
        }

        /// <summary>
        /// Wraps both Java Comparable bounds as managed IComparable objects while only borrowing
        /// their references, then calls the virtual GetDeltaFromRange so a managed override handles
        /// calls that start in Java.
        /// </summary>
        static IntPtr n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II(IntPtr jnienv, IntPtr native__this, IntPtr native_min, IntPtr native_max, int minorsPerMajor, int maxTicks)
        {
            global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculatorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.NumericDeltaCalculatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable min = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_min, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable max = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_max, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetDeltaFromRange (min, max, minorsPerMajor, maxTicks));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculatorBase']/method[@name='getDeltaFromRange' and count(parameter)=4 and parameter[1][@type='java.lang.Comparable'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("getDeltaFromRange", "(Ljava/lang/Comparable;Ljava/lang/Comparable;II)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IIHandler")]
        public unsafe virtual global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor, int maxTicks)
        {
            // Method name plus JNI signature (two Comparable bounds and two ints in, IAxisDelta
            // out); it must match the Java method exactly.
            const string __id = "getDeltaFromRange.(Ljava/lang/Comparable;Ljava/lang/Comparable;II)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            // Null bounds are passed to Java as null references; non-null bounds are cast to
            // Java.Lang.Object to reach their JNI handles.
            __args [0] = new JniArgumentValue (min == null ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
            __args [1] = new JniArgumentValue (max == null ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
            __args [2] = new JniArgumentValue (minorsPerMajor);
            __args [3] = new JniArgumentValue (maxTicks);
            // Invokes the Java getDeltaFromRange on this object's Java peer and hands the returned
            // local reference to the IAxisDelta wrapper.
            try {
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Run in finally so min and max stay reachable until the Java call ends, even when
                // it throws, keeping their copied handles valid.
                global::System.GC.KeepAlive (min);
                global::System.GC.KeepAlive (max);
            }
        }
        /// <summary>
        /// Explicit interface implementation: routes IDeltaCalculator callers through the virtual
        /// GetDeltaFromRange so overrides apply, then JavaCast converts the result to IAxisDelta.
        /// </summary>
        global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta global::SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculator.GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor, int maxTicks)
        {
            return global::Java.Interop.JavaObjectExtensions.JavaCast<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (this.GetDeltaFromRange (min, max, minorsPerMajor, maxTicks));
        }

        /// <summary>
        /// Binds the abstract Java base class by its JNI path; the properties, GetDeltaFromRange
        /// and the constructor all use it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculatorBase", typeof (NumericDeltaCalculatorBase));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculatorBase']/constructor[@name='NumericDeltaCalculatorBase' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NumericDeltaCalculatorBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, construction stops here and no new Java object
            // is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // Passes the runtime type of this instance rather than the abstract base, so the
                // type being built is the concrete subclass; SetHandle then binds the result
                // before FinishCreateInstance, and that order must hold.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='NumericDeltaCalculatorBase']/method[@name='calculateDeltaInternal' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("calculateDeltaInternal", "(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "GetCalculateDeltaInternal_DDIIHandler")]
        protected abstract global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta CalculateDeltaInternal (double min, double max, int minorsPerMajor, int maxTicks);
    }

    /// <summary>
    /// Concrete wrapper for Java objects of this abstract class that have no managed subclass; it
    /// is registered to the same Java class path as the base.
    /// </summary>
    [global::Android.Runtime.Register("com/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculatorBase", DoNotGenerateAcw = true)]
    internal class NumericDeltaCalculatorBaseInvoker : NumericDeltaCalculatorBase, global::SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculator
    {
        /// <summary>
        /// Only adopts an existing Java object; the invoker never creates a Java object of its own.
        /// </summary>
        public NumericDeltaCalculatorBaseInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {}

        /// <summary>
        /// Separate members table whose managed type is the invoker; it hides the base _members so
        /// JniPeerMembers and ThresholdType report NumericDeltaCalculatorBaseInvoker.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/numerics/deltaCalculators/NumericDeltaCalculatorBase", typeof (NumericDeltaCalculatorBaseInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register ("calculateDeltaInternal", "(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "GetCalculateDeltaInternal_DDIIHandler")]
        protected override unsafe global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta CalculateDeltaInternal (double min, double max, int minorsPerMajor, int maxTicks)
        {
            // Method name plus JNI signature of calculateDeltaInternal: two doubles and two ints
            // in, IAxisDelta out.
            const string __id = "calculateDeltaInternal.(DDII)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            // Arguments are passed by value in the order min, max, minorsPerMajor, maxTicks, which
            // must match the JNI signature above.
            __args [0] = new JniArgumentValue (min);
            __args [1] = new JniArgumentValue (max);
            __args [2] = new JniArgumentValue (minorsPerMajor);
            __args [3] = new JniArgumentValue (maxTicks);
            // InvokeAbstractObjectMethod dispatches to the Java object's own implementation of the
            // abstract method, and TransferLocalRef hands the returned reference to the IAxisDelta
            // wrapper.
            return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

}
