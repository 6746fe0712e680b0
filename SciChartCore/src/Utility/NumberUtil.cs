/*
 * Exposes a Java utility class to .NET by forwarding every call through JNI. Each static method
 * packs its arguments into a stack-allocated JniArgumentValue array and invokes the Java static
 * method named by the "name.signature" string it passes to the shared _members table. The four
 * Constrain overloads differ only in primitive type, and each is matched to a JNI signature letter
 * and a typed Invoke call. No result is computed on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using JniPeerMembers = Java.Interop.JniPeerMembers;
using ObsoleteAttribute = System.ObsoleteAttribute;

namespace SciChart.Core.Utility
{
    [Register ("com/scichart/core/utility/NumberUtil", DoNotGenerateAcw=true)]
    public class NumberUtil : Java.Lang.Object {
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

        protected NumberUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// This is the member table for the Java class. Each method below finds its Java member by
        /// exact name and signature string, so a string that does not match the Java declaration
        /// fails only when that call runs.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/NumberUtil", typeof (NumberUtil));

        [Register (".ctor", "()V", "")]
        public NumberUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object already backs this wrapper, so a second one is
            // not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance allocates the Java object for the runtime type of this,
                // SetHandle takes ownership of its local reference, and FinishCreateInstance then
                // runs the no-argument Java constructor; the handle must be set before that last
                // call uses this.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        [Register ("constrain", "(DDD)D", "")]
        public static unsafe double Constrain (double value, double lowerBound, double upperBound)
        {
            // The slot order must match the (DDD) signature: value, then lowerBound, then
            // upperBound. Swapping the slots changes which argument Java sees as each bound.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (lowerBound);
            __args [2] = new JniArgumentValue (upperBound);
            return _members.StaticMethods.InvokeDoubleMethod ("constrain.(DDD)D", __args);
        }

        [Register ("constrain", "(FFF)F", "")]
        public static unsafe float Constrain (float value, float lowerBound, float upperBound)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (lowerBound);
            __args [2] = new JniArgumentValue (upperBound);
            return _members.StaticMethods.InvokeSingleMethod ("constrain.(FFF)F", __args);
        }

        [Register ("constrain", "(III)I", "")]
        public static unsafe int Constrain (int value, int lowerBound, int upperBound)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (lowerBound);
            __args [2] = new JniArgumentValue (upperBound);
            return _members.StaticMethods.InvokeInt32Method ("constrain.(III)I", __args);
        }

        [Register ("constrain", "(JJJ)J", "")]
        public static unsafe long Constrain (long value, long lowerBound, long upperBound)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (lowerBound);
            __args [2] = new JniArgumentValue (upperBound);
            return _members.StaticMethods.InvokeInt64Method ("constrain.(JJJ)J", __args);
        }

        [Register ("isIntegerType", "(Ljava/lang/Class;)Z", "")]
        public static unsafe bool IsIntegerType (global::Java.Lang.Class type)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null type is sent as a zero handle. KeepAlive after the call stops the managed
            // wrapper, and with it the handle, from being collected before Java is done.
            __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
            bool __result = _members.StaticMethods.InvokeBooleanMethod ("isIntegerType.(Ljava/lang/Class;)Z", __args);
            GC.KeepAlive (type);
            return __result;
        }
    }
}
