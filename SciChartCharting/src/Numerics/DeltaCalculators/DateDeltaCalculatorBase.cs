/*
 * Gives .NET code access to a Java abstract class that turns a comparable min/max range into an
 * axis delta, with subclasses supplying how a single value becomes a long tick count. Calls made
 * from .NET reach Java through `_members`, which resolves each method from its name and JNI
 * signature. Calls made from Java into managed overrides arrive at the static `n_` methods. The
 * Java side reaches those methods through the `Get...Handler` factories named in each Register
 * attribute, and each factory builds one delegate and caches it in a static field.
 * `DateDeltaCalculatorBaseInvoker` is the concrete managed type for wrapping a Java instance that
 * has no managed subclass, and it forwards `GetTicks` back to Java.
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
        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculatorBase']"
        [global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/DateDeltaCalculatorBase", DoNotGenerateAcw=true)]
        public abstract class DateDeltaCalculatorBase : global::Java.Lang.Object, global::SciChart.Charting.Numerics.DeltaCalculators.IDeltaCalculator {
            /// <summary>
            /// Cached delegate for the three-argument `getDeltaFromRange` callback; it is null
            /// until the handler below first runs and is reused afterwards.
            /// </summary>
            static Delegate cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_I;
#pragma warning disable 0169
            /// <summary>
            /// Named as the connector in the Register attribute of the three-argument
            /// `GetDeltaFromRange`, so the runtime calls it when binding that Java method to a
            /// managed override; it creates the delegate only on the first call.
            /// </summary>
            static Delegate GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IHandler () {
                if (cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_I == null)
                    cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_I);
                return cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_I;
            }

            /// <summary>
            /// Runs when Java calls `getDeltaFromRange` on an object with a managed override. It
            /// wraps `this` and both bounds as managed peers without taking ownership of the JNI
            /// references (DoNotTransfer), calls the virtual method, and hands the result back as a
            /// local JNI reference.
            /// </summary>
            static IntPtr n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_min, IntPtr native_max, int minorsPerMajor)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_min, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_max, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeltaFromRange (p0, p1, minorsPerMajor));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the four-argument callback that also carries `maxTicks`, filled
            /// on the handler's first call.
            /// </summary>
            static Delegate cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
#pragma warning disable 0169
            /// <summary>
            /// Connector for the four-argument `GetDeltaFromRange`; same lazy build-then-reuse
            /// pattern as the three-argument handler.
            /// </summary>
            static Delegate GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IIHandler () {
                if (cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II == null)
                    cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II);
                return cb_getDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II;
            }

            /// <summary>
            /// Same bridging as the three-argument callback, passing `minorsPerMajor` and
            /// `maxTicks` through unchanged as plain ints.
            /// </summary>
            static IntPtr n_GetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_min, IntPtr native_max, int minorsPerMajor, int maxTicks)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_min, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_max, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeltaFromRange (p0, p1, minorsPerMajor, maxTicks));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the `getTicks` callback.
            /// </summary>
            static Delegate cb_getTicks_Ljava_lang_Comparable_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the Register attribute on the abstract `GetTicks`, letting Java
            /// reach a managed subclass's implementation.
            /// </summary>
            static Delegate GetGetTicks_Ljava_lang_Comparable_Handler ()
            {
                if (cb_getTicks_Ljava_lang_Comparable_ == null)
                    cb_getTicks_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetTicks_Ljava_lang_Comparable_);
                return cb_getTicks_Ljava_lang_Comparable_;
            }

            /// <summary>
            /// The result is a primitive long, so it is returned directly with no JNI reference
            /// conversion, unlike the object-returning callbacks above.
            /// </summary>
            static long n_GetTicks_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.IComparable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_value, JniHandleOwnership.DoNotTransfer);
                long __ret = __this.GetTicks (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// `IDeltaCalculator` declares only the four-argument form, so this explicit
            /// implementation forwards to the public virtual overload and uses `JavaCast` to
            /// present the returned object as `IAxisDelta`.
            /// </summary>
            IAxisDelta IDeltaCalculator.GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor, int maxTicks)
            {
                return Java.Interop.JavaObjectExtensions.JavaCast<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (GetDeltaFromRange (min, max, minorsPerMajor, maxTicks));
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculatorBase']/constructor[@name='DateDeltaCalculatorBase' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe DateDeltaCalculatorBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // `Handle` is nonzero here only when a Java peer already exists for this instance,
                // and in that case no second Java object is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // `GetType()` passes the runtime type, so a managed subclass gets a matching
                    // Java object. The local reference is handed to this wrapper
                    // (TransferLocalRef), and `FinishCreateInstance` then runs the Java
                    // no-argument constructor.
                    JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculatorBase']/method[@name='getDeltaFromRange' and count(parameter)=3 and parameter[1][@type='java.lang.Comparable'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='int']]"
            [Register ("getDeltaFromRange", "(Ljava/lang/Comparable;Ljava/lang/Comparable;I)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IHandler")]
            public virtual unsafe global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor)
            {
                // Java method name plus JNI signature; `_members` uses the pair to find the
                // method, and the signature must match the Java declaration exactly.
                const string __id = "getDeltaFromRange.(Ljava/lang/Comparable;Ljava/lang/Comparable;I)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    // A null bound is passed as `IntPtr.Zero`, which Java sees as null. A non-null
                    // `IComparable` is cast to `Java.Lang.Object` to read its handle, so an
                    // implementation not derived from that class throws `InvalidCastException`
                    // here.
                    __args [0] = new JniArgumentValue ((min == null) ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
                    __args [1] = new JniArgumentValue ((max == null) ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
                    __args [2] = new JniArgumentValue (minorsPerMajor);
                    // Virtual invocation, so an override in a Java or managed subclass is the one
                    // that runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // TransferLocalRef makes the returned wrapper own the local reference from the
                    // call.
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculatorBase']/method[@name='getDeltaFromRange' and count(parameter)=4 and parameter[1][@type='java.lang.Comparable'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
            [Register ("getDeltaFromRange", "(Ljava/lang/Comparable;Ljava/lang/Comparable;II)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;", "GetGetDeltaFromRange_Ljava_lang_Comparable_Ljava_lang_Comparable_IIHandler")]
            public virtual unsafe global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta GetDeltaFromRange (global::Java.Lang.IComparable min, global::Java.Lang.IComparable max, int minorsPerMajor, int maxTicks)
            {
                // Signature differs from the three-argument overload only by the extra `I` for
                // `maxTicks`, which is what selects the Java overload.
                const string __id = "getDeltaFromRange.(Ljava/lang/Comparable;Ljava/lang/Comparable;II)Lcom/scichart/charting/numerics/deltaCalculators/IAxisDelta;";
                try {
                    // Four slots in the order Java declares them: min, max, minorsPerMajor,
                    // maxTicks.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue ((min == null) ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
                    __args [1] = new JniArgumentValue ((max == null) ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
                    __args [2] = new JniArgumentValue (minorsPerMajor);
                    __args [3] = new JniArgumentValue (maxTicks);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculatorBase']/method[@name='getTicks' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
            [Register ("getTicks", "(Ljava/lang/Comparable;)J", "GetGetTicks_Ljava_lang_Comparable_Handler")]
            protected abstract long GetTicks (global::Java.Lang.IComparable value);

            /// <summary>
            /// JNI class handle for this Java class; `new` hides the base class member of the same
            /// name.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Shared per-type lookup of the Java class and its method IDs, used by every outbound
            /// call in this class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/deltaCalculators/DateDeltaCalculatorBase", typeof (DateDeltaCalculatorBase));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Together with `ThresholdType`, tells the runtime which Java class and managed type
            /// this binding level corresponds to when it dispatches calls.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object; `transfer` decides whether this wrapper takes over
            /// the given reference.
            /// </summary>
            protected DateDeltaCalculatorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Registered to the same Java class, so a Java instance of this abstract class that has no
        /// managed subclass is wrapped as this concrete type.
        /// </summary>
        [global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/DateDeltaCalculatorBase", DoNotGenerateAcw=true)]
        internal class DateDeltaCalculatorBaseInvoker : DateDeltaCalculatorBase {

            public DateDeltaCalculatorBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
            {
            }

            /// <summary>
            /// Separate member table keyed to the Invoker type, so lookups for `GetTicks` resolve
            /// against the Java class through this type.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/deltaCalculators/DateDeltaCalculatorBase", typeof (DateDeltaCalculatorBaseInvoker));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculatorBase']/method[@name='getTicks' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
            [Register ("getTicks", "(Ljava/lang/Comparable;)J", "GetGetTicks_Ljava_lang_Comparable_Handler")]
            protected override unsafe long GetTicks (global::Java.Lang.IComparable value)
            {
                // Name and signature of the Java `getTicks`, which takes a `Comparable` and
                // returns a long (`J`).
                const string __id = "getTicks.(Ljava/lang/Comparable;)J";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Dispatches to whatever Java class implements `getTicks` for the wrapped
                    // object.
                    var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
                    return __rm;
                } finally {
                    // Keeps `value`'s managed peer alive until the call ends, because only its raw
                    // handle was passed to Java.
                    GC.KeepAlive (value);
                }
            }

        }
    }
