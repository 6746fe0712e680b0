/*
 * Lets managed code call a Java object's handleException, logError, logInfo and logWarning through
 * JNI, and routes calls from Java into a managed implementation of the same interface. The
 * constructor checks that the handle implements the interface. It then keeps a global reference to
 * the object's concrete class. Each outgoing call looks up its method ID from that class on first
 * use, turns strings and arrays into JNI local references, invokes the method and frees those
 * references. The static n_ methods do the reverse: they wrap incoming handles as managed objects
 * and forward the call. Dispose releases the class reference before base disposal.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Core.Common;

namespace SciChart.Core.Utility {
	[global::Android.Runtime.Register ("com/scichart/core/utility/ISciChartDebugLoggerFacade", DoNotGenerateAcw=true)]
	internal class ISciChartDebugLoggerFacadeInvoker : global::Java.Lang.Object, global::SciChart.Core.Utility.ISciChartDebugLoggerFacade {
		/// <summary>
		/// Binds this type to the Java interface name; java_class_ref and ThresholdType both read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/utility/ISciChartDebugLoggerFacade", typeof (ISciChartDebugLoggerFacadeInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface. The
		/// constructor creates it and Dispose deletes it. Every method-ID lookup below uses it, so
		/// it must be non-zero before any call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class reference, used only by Validate to check the incoming handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class captured in the constructor rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Returns the managed peer for the handle, with ownership of the reference handled as
		/// transfer says.
		/// </summary>
		public static global::SciChart.Core.Utility.ISciChartDebugLoggerFacade? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.ISciChartDebugLoggerFacade> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument list, so the check happens before the base
		/// constructor takes the handle. On failure it throws InvalidCastException with the
		/// object's actual class name; otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.ISciChartDebugLoggerFacade"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a second Dispose skip DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Validate runs first, then the base constructor stores the handle, and only then is the
		/// class looked up from that handle.
		/// </summary>
		public ISciChartDebugLoggerFacadeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame. Promoting it to a global reference keeps it usable for this object's
			// lifetime, after which the local one can be released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate; null until the handler getter below first runs.
		/// </summary>
		static Delegate cb_handleException_Ljava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate wrapping n_HandleException on first request and
		/// hands back the same instance afterwards. The static field keeps it reachable.
		/// </summary>
		static Delegate GetHandleException_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_handleException_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_handleException_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleException_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_handleException_Ljava_lang_String_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point when Java calls handleException on a managed implementation. All handles are
		/// wrapped with DoNotTransfer, so the Java caller keeps ownership of its references. A null
		/// Java exception arrives here as a null managed exception.
		/// </summary>
		static void n_HandleException_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_exception)
		{
			global::SciChart.Core.Utility.ISciChartDebugLoggerFacade __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.ISciChartDebugLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.HandleException (tag, exception);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means it has not been looked up from class_ref yet.
		/// </summary>
		IntPtr id_handleException_Ljava_lang_String_Ljava_lang_Exception_;
		/// <summary>
		/// A null exception is passed to Java as a null reference (IntPtr.Zero). The exception's
		/// handle is borrowed, so only the tag string created here is freed after the call.
		/// </summary>
		public unsafe void HandleException (string? tag, global::Java.Lang.Exception? exception)
		{
			if (id_handleException_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
				id_handleException_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "handleException", "(Ljava/lang/String;Ljava/lang/Exception;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			// Stack buffer of JNI arguments whose order must match the descriptor (String,
			// Exception).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Object) exception).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleException_Ljava_lang_String_Ljava_lang_Exception_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
		}

		/// <summary>
		/// Cached delegate for logError callbacks, filled on first request like the handleException
		/// one.
		/// </summary>
		static Delegate cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetLogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Entry point for logError from Java. The Java Object[] is copied into a new managed
		/// array. After the managed call, that array is written back into the Java array, so
		/// element changes made by the managed side are visible to the Java caller.
		/// </summary>
		static void n_LogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_stringFormat, IntPtr native_args)
		{
			global::SciChart.Core.Utility.ISciChartDebugLoggerFacade __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.ISciChartDebugLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			string? stringFormat = JNIEnv.GetString (native_stringFormat, JniHandleOwnership.DoNotTransfer)!;
			// A null Java array gives a null args, which the null-forgiving operator passes on
			// unchanged.
			global::Java.Lang.Object?[]? args = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.LogError (tag, stringFormat, args!);
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		IntPtr id_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		/// <summary>
		/// Creates Java local references for both strings and a new Object[] from args, then calls
		/// logError. Afterwards it deletes the string references. When args is not null, it copies
		/// the Java array's elements back into args and frees the array reference.
		/// </summary>
		public unsafe void LogError (string? tag, string? stringFormat, params global::Java.Lang.Object?[]? args)
		{
			if (id_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "logError", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_stringFormat = JNIEnv.NewString (stringFormat);
			// With params, a call that passes no extra arguments gives an empty array here, not
			// null.
			IntPtr native_args = JNIEnv.NewArray (args!);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_stringFormat);
			__args [2] = new JValue (native_args);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_stringFormat);
			// The copy-back and array release happen only when args is not null.
			if (args != null) {
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Cached delegate for logInfo callbacks.
		/// </summary>
		static Delegate cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetLogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Same flow as n_LogError, but forwards to LogInfo, including the copy-back of args into
		/// the Java array.
		/// </summary>
		static void n_LogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_stringFormat, IntPtr native_args)
		{
			global::SciChart.Core.Utility.ISciChartDebugLoggerFacade __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.ISciChartDebugLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			string? stringFormat = JNIEnv.GetString (native_stringFormat, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object?[]? args = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.LogInfo (tag, stringFormat, args!);
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		IntPtr id_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		/// <summary>
		/// Same marshalling and cleanup as LogError, but targets the Java logInfo method.
		/// </summary>
		public unsafe void LogInfo (string? tag, string? stringFormat, params global::Java.Lang.Object?[]? args)
		{
			if (id_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "logInfo", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_stringFormat = JNIEnv.NewString (stringFormat);
			IntPtr native_args = JNIEnv.NewArray (args!);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_stringFormat);
			__args [2] = new JValue (native_args);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_stringFormat);
			if (args != null) {
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Cached delegate for logWarning callbacks.
		/// </summary>
		static Delegate cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetLogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Same flow as n_LogError, but forwards to LogWarning.
		/// </summary>
		static void n_LogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_stringFormat, IntPtr native_args)
		{
			global::SciChart.Core.Utility.ISciChartDebugLoggerFacade __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.ISciChartDebugLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			string? stringFormat = JNIEnv.GetString (native_stringFormat, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object?[]? args = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.LogWarning (tag, stringFormat, args!);
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		IntPtr id_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		/// <summary>
		/// Same marshalling and cleanup as LogError, but targets the Java logWarning method.
		/// </summary>
		public unsafe void LogWarning (string? tag, string? stringFormat, params global::Java.Lang.Object?[]? args)
		{
			if (id_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "logWarning", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_stringFormat = JNIEnv.NewString (stringFormat);
			IntPtr native_args = JNIEnv.NewArray (args!);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_stringFormat);
			__args [2] = new JValue (native_args);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_stringFormat);
			if (args != null) {
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}
	}
}
