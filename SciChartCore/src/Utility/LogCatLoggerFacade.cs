/*
 * Wraps a Java logger object that implements ISciChartDebugLoggerFacade, with calls running in
 * both directions across JNI. Managed calls to HandleException, LogError, LogInfo and LogWarning
 * turn their strings and argument arrays into local JNI references and invoke the Java virtual
 * method. Calls that start in Java arrive through the static n_ methods, which turn the handles
 * back into managed values and call the same virtual methods, so a managed subclass override runs.
 * Each callback delegate is created on first request and cached in a static field, and the string
 * references made for an outgoing call are deleted in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Core.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogCatLoggerFacade']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/LogCatLoggerFacade", DoNotGenerateAcw=true)]
	public class LogCatLoggerFacade : global::Java.Lang.Object, global::SciChart.Core.Utility.ISciChartDebugLoggerFacade {
		/// <summary>
		/// JNI class handle taken from the shared member table; `new` hides the base member so this
		/// type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited Java.Lang.Object machinery at this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type at which the runtime's binding lookup stops; both come
		/// from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java logger; transfer says whether the reference
		/// is taken over or only borrowed.
		/// </summary>
		protected LogCatLoggerFacade (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every call below; the JNI name must match the Java class name for method
		/// lookups to succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/LogCatLoggerFacade", typeof (LogCatLoggerFacade));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogCatLoggerFacade']/constructor[@name='LogCatLoggerFacade' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LogCatLoggerFacade () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java instance when a handle was already attached before this body
			// ran.
			if (Handle != IntPtr.Zero)
				return;

			// Start, attach, then finish: FinishCreateInstance uses `this`, so it must run after
			// SetHandle has adopted the new local reference.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until its handler getter first runs, and the
		/// same delegate is reused after that.
		/// </summary>
		static Delegate cb_handleException_Ljava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on HandleException, through which the runtime finds it;
		/// it and the n_ method have no direct caller in this file, hence the suppressed warning.
		/// </summary>
		static Delegate GetHandleException_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			// CreateDelegate wraps the static n_ method so it can serve as the Java native
			// implementation; the cast fixes its shape at four handles: environment, Java this,
			// tag and exception.
			if (cb_handleException_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_handleException_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleException_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_handleException_Ljava_lang_String_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point when Java calls handleException on this object; DoNotTransfer is used
		/// because these handles belong to the caller's JNI frame and are only borrowed here.
		/// </summary>
		static void n_HandleException_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_exception)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.LogCatLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the most derived managed override runs.
			__this.HandleException (tag, exception);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogCatLoggerFacade']/method[@name='handleException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("handleException", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetHandleException_Ljava_lang_String_Ljava_lang_Exception_Handler")]
		public virtual unsafe void HandleException (string tag, global::Java.Lang.Exception exception)
		{
			// The tag is copied into a new Java string whose local reference is deleted in
			// finally; the exception is passed by its existing handle, or as Java null.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_tag);
			__args [1] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exception).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleException.(Ljava/lang/String;Ljava/lang/Exception;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				// Keeps the exception wrapper reachable until the call returns, so its handle
				// stays valid.
				global::System.GC.KeepAlive (exception);
			}
		}

		static Delegate cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in LogError's Register attribute; the five-handle Action adds the format string
		/// and argument array to the environment, this and tag handles.
		/// </summary>
		static Delegate GetLogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_logError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static void n_LogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_stringFormat, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.LogCatLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string stringFormat = JNIEnv.GetString (native_stringFormat, JniHandleOwnership.DoNotTransfer);
			// The Java Object[] is read into a managed array of Java.Lang.Object wrappers so the
			// override can take it as its params argument.
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.LogError (tag, stringFormat, args);
			// After the override returns, its elements are copied back into the Java array so the
			// Java caller sees any replacements; a null array is skipped.
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogCatLoggerFacade']/method[@name='logError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[Register ("logError", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetLogError_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void LogError (string tag, string stringFormat, params global::Java.Lang.Object[] args)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_stringFormat = JNIEnv.NewString (stringFormat);
			// The args array becomes a new Java Object[]; like both strings, it is created before
			// the try block.
			IntPtr native_args = JNIEnv.NewArray (args);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_tag);
			__args [1] = new JniArgumentValue (native_stringFormat);
			__args [2] = new JniArgumentValue (native_args);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logError.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_stringFormat);
				if (args != null) {
					// Copying back after the call brings element changes made by the Java method
					// into the caller's managed array; the copy and the delete are skipped when
					// args is null.
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				// Keeps args reachable until the copy-back has finished.
				global::System.GC.KeepAlive (args);
			}
		}

		static Delegate cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the LogError handler, registered under logInfo's name instead.
		/// </summary>
		static Delegate GetLogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_logInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static void n_LogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_stringFormat, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.LogCatLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string stringFormat = JNIEnv.GetString (native_stringFormat, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.LogInfo (tag, stringFormat, args);
			// Copy-back keeps the Java array in step with any changes the managed LogInfo override
			// made.
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogCatLoggerFacade']/method[@name='logInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[Register ("logInfo", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetLogInfo_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void LogInfo (string tag, string stringFormat, params global::Java.Lang.Object[] args)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_stringFormat = JNIEnv.NewString (stringFormat);
			IntPtr native_args = JNIEnv.NewArray (args);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_tag);
			__args [1] = new JniArgumentValue (native_stringFormat);
			__args [2] = new JniArgumentValue (native_args);
			try {
				// Only the method key differs from LogError, so argument handling changes must be
				// made in all three log methods alike.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logInfo.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_stringFormat);
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				global::System.GC.KeepAlive (args);
			}
		}

		static Delegate cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for logWarning, found by the name in the Register attribute below.
		/// </summary>
		static Delegate GetLogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_logWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static void n_LogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_stringFormat, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.LogCatLoggerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			string stringFormat = JNIEnv.GetString (native_stringFormat, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// Runs the managed LogWarning, then copies the managed array back into the Java one
			// when it is non-null.
			__this.LogWarning (tag, stringFormat, args);
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='LogCatLoggerFacade']/method[@name='logWarning' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[Register ("logWarning", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetLogWarning_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void LogWarning (string tag, string stringFormat, params global::Java.Lang.Object[] args)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_stringFormat = JNIEnv.NewString (stringFormat);
			IntPtr native_args = JNIEnv.NewArray (args);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_tag);
			__args [1] = new JniArgumentValue (native_stringFormat);
			__args [2] = new JniArgumentValue (native_args);
			try {
				// Dispatches logWarning to the Java peer with the tag, format and argument array
				// in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logWarning.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_stringFormat);
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				// Holds args until the copied-back elements are in place.
				global::System.GC.KeepAlive (args);
			}
		}
	}
}
