/*
 * Wraps a Java string helper class for .NET. The two IsNullOrEmpty overloads turn their argument
 * into a local JNI reference, call the matching static Java method, and delete that reference in a
 * finally block. The answer comes entirely from the Java side. NEW_LINE is mirrored as a C#
 * constant, and the constructor creates a Java object only when no handle exists yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using JniPeerMembers = Java.Interop.JniPeerMembers;
using ObsoleteAttribute = System.ObsoleteAttribute;

namespace SciChart.Core.Utility
{
    [Register ("com/scichart/core/utility/StringUtil", DoNotGenerateAcw=true)]
    public class StringUtil : Java.Lang.Object {

        /// <summary>
        /// As a const, this value is copied into calling assemblies at compile time, so changing it
        /// requires those callers to be rebuilt.
        /// </summary>
        [Register ("NEW_LINE")]
        public const string NewLine = (string) "\n";

        internal static new IntPtr class_ref {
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

        protected StringUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/StringUtil", typeof (StringUtil));

        [Register (".ctor", "()V", "")]
        public StringUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists, so only that one backs this
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        [Register ("isNullOrEmpty", "(Ljava/lang/CharSequence;)Z", "")]
        public static unsafe bool IsNullOrEmpty (global::Java.Lang.ICharSequence charSequence)
        {
            // ToLocalJniHandle produces a local reference that this method owns and must delete.
            // KeepAlive after the finally block keeps charSequence reachable until the call has
            // completed.
            IntPtr native_charSequence = global::Android.Runtime.CharSequence.ToLocalJniHandle (charSequence);
            bool __result;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_charSequence);
                __result = _members.StaticMethods.InvokeBooleanMethod ("isNullOrEmpty.(Ljava/lang/CharSequence;)Z", __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_charSequence);
            }
            GC.KeepAlive (charSequence);
            return __result;
        }

        [Register ("isNullOrEmpty", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsNullOrEmpty (string @string)
        {
            // The result is returned from inside the try block, but the finally block still runs
            // first, so the Java string is freed before the caller receives the result.
            IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_string);
                return _members.StaticMethods.InvokeBooleanMethod ("isNullOrEmpty.(Ljava/lang/String;)Z", __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
            }
        }

    }
}
