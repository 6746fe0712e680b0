/*
 * Defines the single operation a delta calculator offers: take the lower and upper bounds of a
 * range, the number of minor steps per major step and a tick limit, and return an `IAxisDelta`.
 * `IDeltaCalculatorInvoker` lets managed code call any Java implementation through JNI, caching
 * the class reference and the method ID per wrapped instance. The static `n_` method and its
 * handler let Java call a managed implementation instead.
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
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/interface[@name='IDeltaCalculator']"
        [Register ("com/scichart/charting/numerics/deltaCalculators/IDeltaCalculator", "", "SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculatorInvoker")]
        public interface IDeltaCalculator : IJavaObject {

            /// <summary>
            /// Bounds are `IComparable` so the same contract serves numeric and date ranges; the
            /// two int arguments are passed to Java unchanged.
            /// </summary>
            IAxisDelta GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor, int maxTicks);

        }

        /// <summary>
        /// Wrapper the runtime uses when a Java `IDeltaCalculator` with no managed peer enters
        /// managed code.
        /// </summary>
        [global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/IDeltaCalculator", DoNotGenerateAcw=true)]
        internal class IDeltaCalculatorInvoker : global::Java.Lang.Object, IDeltaCalculator {

            internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/deltaCalculators/IDeltaCalculator", typeof (IDeltaCalculatorInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the wrapped object's actual class, the same one the method ID below is
            /// looked up on.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global class reference owned by this wrapper, created in the constructor and deleted
            /// in `Dispose`.
            /// </summary>
            IntPtr class_ref;

            public static IDeltaCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IDeltaCalculator> (handle, transfer);
            }

            /// <summary>
            /// Rejects handles whose object does not implement the Java interface, before the base
            /// class takes the handle.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.numerics.deltaCalculators.IDeltaCalculator"));
                return handle;
            }

            /// <summary>
            /// Frees the class reference once; the zeroing makes later calls skip the delete.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The local class reference is turned into a global one, then freed, so the wrapper
            /// keeps a class handle that outlives the current JNI frame.
            /// </summary>
            public IDeltaCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calling `getDeltaFromRange` on a managed implementation.
            /// </summary>
            static Delegate cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
#pragma warning disable 0169
            static Delegate GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IIHandler ()
            {
                if (cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II == null)
                    cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II);
                return cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
            }

            /// <summary>
            /// Wraps the Java receiver and bounds without owning them, calls the managed method,
            /// and returns its result as a local reference.
            /// </summary>
            static IntPtr n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_min, IntPtr native_max, int minorsPerMajor, int maxTicks)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_min, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_max, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeltaFromRange (p0, p1, minorsPerMajor, maxTicks));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID, resolved on first call against `class_ref`.
            /// </summary>
            IntPtr id_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
            public unsafe global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor, int maxTicks)
            {
                if (id_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II == IntPtr.Zero)
                    id_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II = JNIEnv.GetMethodID (class_ref, "getDeltaFromRange", "(Ljava/lang/Comparable;Ljava/lang/Comparable;II)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;");
                JValue* __args = stackalloc JValue [4];
                // Null bounds travel as Java null; non-null ones must derive from
                // `Java.Lang.Object` or the cast throws.
                __args [0] = new JValue (min == null ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
                __args [1] = new JValue (max == null ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
                __args [2] = new JValue (minorsPerMajor);
                __args [3] = new JValue (maxTicks);
                // The returned local reference is owned by the resulting wrapper.
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (JNIEnv.CallObjectMethod (Handle, id_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II, __args), JniHandleOwnership.TransferLocalRef);
            }

        }
    }
