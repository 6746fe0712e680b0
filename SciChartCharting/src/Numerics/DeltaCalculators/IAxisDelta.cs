/*
 * Describes the outcome of a delta calculation as a major step and a minor step, which are read
 * separately and set together. .NET code can hold any Java object implementing the interface.
 * `IAxisDeltaInvoker` wraps such objects and calls them through JNI, using method IDs looked up
 * against the wrapped object's own class and cached per instance. The static `n_` methods and
 * their handler factories are the route for Java calling into a managed implementation of the
 * interface.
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
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/interface[@name='IAxisDelta']"
        [Register ("com/scichart/charting/numerics/deltaCalculators/IAxisDelta", "", "SciChart.Charting.Numerics.DeltaCalculators.IAxisDeltaInvoker")]
        public interface IAxisDelta : IJavaObject {

            /// <summary>
            /// Backed by the Java `getMajorDelta`, which returns a `Comparable`; it is surfaced
            /// here as a plain `Java.Lang.Object`.
            /// </summary>
            global::Java.Lang.Object MajorDelta { get; }

            global::Java.Lang.Object MinorDelta { get; }

            /// <summary>
            /// Argument order is minor first, then major, which is the reverse of how the getters
            /// are usually listed.
            /// </summary>
            void SetMinorMajorDelta (global::Java.Lang.Object minorDelta, global::Java.Lang.Object majorDelta);

        }

        /// <summary>
        /// Concrete wrapper chosen by the runtime (named in the interface's Register attribute)
        /// when a Java `IAxisDelta` reaches managed code.
        /// </summary>
        [global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/IAxisDelta", DoNotGenerateAcw=true)]
        internal class IAxisDeltaInvoker : global::Java.Lang.Object, IAxisDelta {

            /// <summary>
            /// Per-type member table used here only to reach the interface's class handle for
            /// validation.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/deltaCalculators/IAxisDelta", typeof (IAxisDeltaInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the wrapped object's runtime class rather than the interface class, matching
            /// the class the method IDs below are looked up on.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's runtime class; it is created in the
            /// constructor and released in `Dispose`.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Wraps a raw handle; `transfer` decides whether the reference is taken over.
            /// </summary>
            public static IAxisDelta GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IAxisDelta> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so a Java object that does not
            /// implement `IAxisDelta` throws `InvalidCastException`, with both class names in the
            /// message.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.numerics.deltaCalculators.IAxisDelta"));
                return handle;
            }

            /// <summary>
            /// Zeroing the field after deleting means a repeated `Dispose` skips the delete instead
            /// of freeing the same global reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IAxisDeltaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // `GetObjectClass` yields a local reference valid only in the current JNI frame.
                // It is promoted to a global one so method lookups on later calls still work, and
                // the local reference is then freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calling `getMajorDelta` on a managed implementation.
            /// </summary>
            static Delegate cb_getMajorDelta;
#pragma warning disable 0169
            static Delegate GetGetMajorDeltaHandler ()
            {
                if (cb_getMajorDelta == null)
                    cb_getMajorDelta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorDelta);
                return cb_getMajorDelta;
            }

            /// <summary>
            /// Wraps the Java `this` without taking ownership, reads the managed property, and
            /// returns it as a local reference.
            /// </summary>
            static IntPtr n_GetMajorDelta (IntPtr jnienv, IntPtr native__this)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MajorDelta);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID, zero until the first read of `MajorDelta`.
            /// </summary>
            IntPtr id_getMajorDelta;
            public unsafe global::Java.Lang.Object MajorDelta {
                get {
                    if (id_getMajorDelta == IntPtr.Zero)
                        id_getMajorDelta = JNIEnv.GetMethodID (class_ref, "getMajorDelta", "()Ljava/lang/Comparable;");
                    // The call returns a local reference, which the new wrapper owns
                    // (TransferLocalRef).
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getMajorDelta), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the `getMinorDelta` callback.
            /// </summary>
            static Delegate cb_getMinorDelta;
#pragma warning disable 0169
            static Delegate GetGetMinorDeltaHandler ()
            {
                if (cb_getMinorDelta == null)
                    cb_getMinorDelta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorDelta);
                return cb_getMinorDelta;
            }

            /// <summary>
            /// Mirror of `n_GetMajorDelta` for the minor step.
            /// </summary>
            static IntPtr n_GetMinorDelta (IntPtr jnienv, IntPtr native__this)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MinorDelta);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID for `getMinorDelta`, looked up lazily on `class_ref`.
            /// </summary>
            IntPtr id_getMinorDelta;
            public unsafe global::Java.Lang.Object MinorDelta {
                get {
                    if (id_getMinorDelta == IntPtr.Zero)
                        id_getMinorDelta = JNIEnv.GetMethodID (class_ref, "getMinorDelta", "()Ljava/lang/Comparable;");
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getMinorDelta), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the `setMinorMajorDelta` callback.
            /// </summary>
            static Delegate cb_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
            static Delegate GetSetMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
            {
                if (cb_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
                    cb_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_);
                return cb_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_;
            }

            /// <summary>
            /// Both Java arguments are wrapped without taking ownership and passed in the same
            /// minor-then-major order.
            /// </summary>
            static void n_SetMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minorDelta, IntPtr native_majorDelta)
            {
                global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_minorDelta, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_majorDelta, JniHandleOwnership.DoNotTransfer);
                __this.SetMinorMajorDelta (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID for `setMinorMajorDelta`, zero until the first call.
            /// </summary>
            IntPtr id_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_;
            public unsafe void SetMinorMajorDelta (global::Java.Lang.Object minorDelta, global::Java.Lang.Object majorDelta)
            {
                if (id_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_ == IntPtr.Zero)
                    id_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNIEnv.GetMethodID (class_ref, "setMinorMajorDelta", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V");
                // Each argument becomes a fresh local reference that this method owns. Those
                // references are deleted after the call so repeated calls do not fill the JNI
                // local reference table.
                IntPtr native_minorDelta = JNIEnv.ToLocalJniHandle (minorDelta);
                IntPtr native_majorDelta = JNIEnv.ToLocalJniHandle (majorDelta);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_minorDelta);
                __args [1] = new JValue (native_majorDelta);
                JNIEnv.CallVoidMethod  (Handle, id_setMinorMajorDelta_Ljava_lang_Comparable_Ljava_lang_Comparable_, __args);
                JNIEnv.DeleteLocalRef (native_minorDelta);
                JNIEnv.DeleteLocalRef (native_majorDelta);
            }

        }
    }
