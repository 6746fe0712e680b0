/*
 * Binds the Java class com.scichart.core.utility.Guard. Each static method marshals its arguments
 * into JNI values and calls the Java method with the matching name; no check is made in this
 * managed code. Object arguments cross as their Java handles, with null sent as a zero handle.
 * String messages are first copied into new Java strings whose local references are deleted in a
 * finally block even if the call throws. Object results come back as local references whose
 * ownership passes to the wrapper that GetObject returns.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility;

// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']"
[global::Android.Runtime.Register ("com/scichart/core/utility/Guard", DoNotGenerateAcw=true)]
public class Guard : global::Java.Lang.Object {

	/// <summary>
	/// Java class handle for Guard, read from the shared table. It is declared new, so it hides the
	/// base member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Class handle and managed type the base uses to tell a plain Guard apart from a managed
	/// subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes that
	/// reference over.
	/// </summary>
	protected Guard (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Guard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java side created the object and only the managed
		// peer is being attached, so no second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// SetHandle sits between the start and finish calls, so the wrapper owns the new object's
		// reference before creation completes.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Every method here resolves com/scichart/core/utility/Guard and its methods through this
	/// static table.
	/// </summary>
	internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Guard", typeof (Guard));
	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='argumentIsNotNan' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("argumentIsNotNan", "(D)V", "")]
	public static unsafe void ArgumentIsNotNan (double doubleValue)
	{
		// The method returns nothing, so a rejected value can only show up as an exception raised
		// by the Java method and rethrown here.
		const string __id = "argumentIsNotNan.(D)V";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (doubleValue);
		_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='argumentIsRealNumber' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("argumentIsRealNumber", "(D)V", "")]
	public static unsafe void ArgumentIsRealNumber (double doubleValue)
	{
		const string __id = "argumentIsRealNumber.(D)V";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue (doubleValue);
		_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='as' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
	[global::Android.Runtime.Register ("as", "(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public static unsafe global::Java.Lang.Object? As (global::Java.Lang.Object? arg, global::Java.Lang.Class? type)
	{
		// Java generics are erased, so T does not appear in the descriptor: both parameters and
		// the result are plain Object and Class references.
		const string __id = "as.(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		// A null argument is sent as a zero handle, which the Java method receives as null.
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((arg == null) ? IntPtr.Zero : arg.Handle);
		__parameters [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __parameters);
		// GetObject takes over the returned local reference. It gives back the managed wrapper
		// already tied to that Java object or a new one, and null for a zero handle. The result is
		// typed Java.Lang.Object, so a caller that needs the type T must convert it.
		var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps both wrappers reachable until the Java call has returned. Otherwise a finalizer
		// could release the Java references whose raw handles are still in use by the call.
		global::System.GC.KeepAlive (arg);
		global::System.GC.KeepAlive (type);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='instanceOf' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
	[global::Android.Runtime.Register ("instanceOf", "(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public static unsafe global::Java.Lang.Object InstanceOf (global::Java.Lang.Object? arg, global::Java.Lang.Class type)
	{
		const string __id = "instanceOf.(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((arg == null) ? IntPtr.Zero : arg.Handle);
		__parameters [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __parameters);
		// The same ownership transfer of the returned local reference as in As applies here.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='instanceOf' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("instanceOf", "(Ljava/lang/Object;Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public static unsafe global::Java.Lang.Object InstanceOf (global::Java.Lang.Object? arg, global::Java.Lang.Class type, string errorMessage)
	{
		// This overload differs from the one above only by the trailing String in its descriptor,
		// which is what tells the two apart in the lookup.
		const string __id = "instanceOf.(Ljava/lang/Object;Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/Object;";
		// The .NET string is copied into a new Java string held by a local reference. It must
		// exist before the call and is freed in the finally block.
		IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
		// try/finally frees the Java string even when the Java method throws. JNI local reference
		// slots are limited, so leaking one per call could exhaust them over many calls.
		try {
			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [3];
			__parameters [0] = new global::Java.Interop.JniArgumentValue ((arg == null) ? IntPtr.Zero : arg.Handle);
			__parameters [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__parameters [2] = new global::Java.Interop.JniArgumentValue (native_errorMessage);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __parameters);
			// Returning from inside try still runs the finally, so the message reference is
			// deleted after the result has been wrapped.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_errorMessage);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='instanceOfAndNotNull' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
	[global::Android.Runtime.Register ("instanceOfAndNotNull", "(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public static unsafe global::Java.Lang.Object InstanceOfAndNotNull (global::Java.Lang.Object? arg, global::Java.Lang.Class type)
	{
		// Same marshalling and KeepAlive handling as As, bound to the Java method
		// instanceOfAndNotNull. No check is made on the managed side.
		const string __id = "instanceOfAndNotNull.(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((arg == null) ? IntPtr.Zero : arg.Handle);
		__parameters [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __parameters);
		var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		global::System.GC.KeepAlive (arg);
		global::System.GC.KeepAlive (type);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='isTrue' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("isTrue", "(ZLjava/lang/String;)V", "")]
	public static unsafe void IsTrue (bool value, string message)
	{
		const string __id = "isTrue.(ZLjava/lang/String;)V";
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
			// value fills the first slot as a JNI boolean, matching the Z in
			// (ZLjava/lang/String;)V.
			__parameters [0] = new global::Java.Interop.JniArgumentValue (value);
			__parameters [1] = new global::Java.Interop.JniArgumentValue (native_message);
			_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
		} finally {
			// Deleting the local reference here means no Java string is left behind by a call,
			// whether or not Java threw.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Guard']/method[@name='notNull' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("notNull", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
	public static unsafe void NotNull (global::Java.Lang.Object? arg, string message)
	{
		const string __id = "notNull.(Ljava/lang/Object;Ljava/lang/String;)V";
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
			// arg is passed as its handle, or as zero when it is null, so a null arg reaches the
			// Java method as a real null.
			__parameters [0] = new global::Java.Interop.JniArgumentValue ((arg == null) ? IntPtr.Zero : arg.Handle);
			__parameters [1] = new global::Java.Interop.JniArgumentValue (native_message);
			_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
			// KeepAlive in the finally block holds arg reachable through the call and any
			// exception, so its Java reference stays valid while Java reads it.
			global::System.GC.KeepAlive (arg);
		}
	}

}
