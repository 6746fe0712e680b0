/*
 * Wraps a Java debug logger so .NET code can log through it. A wrapper is obtained with Instance,
 * because the constructor is internal, and each instance method forwards to the Java method of the
 * same name. LogError, LogWarning and WriteLine share one pattern: the tag and format string
 * become new Java strings and the params array becomes a Java Object array. After the call, a
 * finally block frees those local references whether or not the call throws. SetLoggerFacade only
 * hands a facade object to the Java logger.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JniPeerMembers = Java.Interop.JniPeerMembers;
using Object = Java.Lang.Object;
using ObsoleteAttribute = System.ObsoleteAttribute;
namespace SciChart.Core.Utility
{
    [Register ("com/scichart/core/utility/SciChartDebugLogger", DoNotGenerateAcw=true)]
    public sealed class SciChartDebugLogger : Object {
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

        /// <summary>
        /// Because this constructor is internal, code outside the assembly gets a logger only
        /// through Instance.
        /// </summary>
        internal SciChartDebugLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/SciChartDebugLogger", typeof (SciChartDebugLogger));

        [Register ("handleException", "(Ljava/lang/Exception;)V", "")]
        public unsafe void HandleException (global::Java.Lang.Exception exception)
        {
            // InvokeAbstractVoidMethod dispatches virtually on the Java object, so an override in
            // a Java subclass of the logger is the one that runs.
            const string __id = "handleException.(Ljava/lang/Exception;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null exception is sent as a zero handle. KeepAlive keeps the wrapper reachable
            // until Java has finished with its handle.
            __args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exception).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            GC.KeepAlive (exception);
        }

        [Register ("instance", "()Lcom/scichart/core/utility/SciChartDebugLogger;", "")]
        public static SciChartDebugLogger Instance ()
        {
            // TransferLocalRef gives the local reference returned by the Java static method to
            // GetObject, which wraps it and takes care of releasing it, so no DeleteLocalRef is
            // needed here.
            return Object.GetObject<SciChartDebugLogger> (_members.StaticMethods.InvokeObjectMethod ("instance.()Lcom/scichart/core/utility/SciChartDebugLogger;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("logError", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
        public unsafe void LogError (string tag, string formatString, params Object[] args)
        {
            // Each local reference made here is matched by a DeleteLocalRef in the finally block.
            // Without it, repeated logging within one JNI frame would keep accumulating local
            // references.
            IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
            IntPtr native_formatString = global::Android.Runtime.JNIEnv.NewString (formatString);
            // Because of params, a call with no extra arguments still passes an empty array. Only
            // an explicit null array skips the array cleanup below.
            IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_tag);
                __args [1] = new JniArgumentValue (native_formatString);
                __args [2] = new JniArgumentValue (native_args);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("logError.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formatString);
                if (args != null) {
                    // CopyArray writes the Java array's elements back into args before the
                    // reference is freed, so args reflects any change Java made to it.
                    global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
                    GC.KeepAlive (args);
                }
            }
        }

        [Register ("logWarning", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
        public unsafe void LogWarning (string tag, string formatString, params Object[] args)
        {
            // This uses the same marshalling and cleanup as LogError; only the Java method name
            // differs.
            IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
            IntPtr native_formatString = global::Android.Runtime.JNIEnv.NewString (formatString);
            IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_tag);
                __args [1] = new JniArgumentValue (native_formatString);
                __args [2] = new JniArgumentValue (native_args);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("logWarning.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formatString);
                if (args != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
                    GC.KeepAlive (args);
                }
            }
        }

        [Register ("setLoggerFacade", "(Lcom/scichart/core/utility/ISciChartDebugLoggerFacade;)V", "")]
        public unsafe void SetLoggerFacade (global::SciChart.Core.Utility.ISciChartDebugLoggerFacade loggerFacade)
        {
            const string __id = "setLoggerFacade.(Lcom/scichart/core/utility/ISciChartDebugLoggerFacade;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The cast requires the facade to be a Java.Lang.Object, and a null facade is sent as
            // a zero handle. KeepAlive then holds the wrapper until the call returns.
            __args [0] = new JniArgumentValue ((loggerFacade == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loggerFacade).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            GC.KeepAlive (loggerFacade);
        }

        [Register ("writeLine", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
        public unsafe void WriteLine (string tag, string formatString, params Object[] args)
        {
            // This follows the same pattern as LogError and LogWarning, routed to the Java
            // writeLine method.
            IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
            IntPtr native_formatString = global::Android.Runtime.JNIEnv.NewString (formatString);
            IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_tag);
                __args [1] = new JniArgumentValue (native_formatString);
                __args [2] = new JniArgumentValue (native_args);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("writeLine.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formatString);
                if (args != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
                    GC.KeepAlive (args);
                }
            }
        }
    }
}
