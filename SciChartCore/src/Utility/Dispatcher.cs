/*
 * Exposes the static Java class com.scichart.core.utility.Dispatcher to managed code. Each static
 * method packs its arguments into JNI values and calls the Java static method with the same name
 * and signature. The four nested sealed classes wrap Java runnables that are built from an Android
 * View. Because they implement IRunnable, instances can be passed to PostOnUiThread,
 * PostDelayedOnUiThread, RunOnUiThread and Cancel. The outer class and each nested class keep
 * their own static JniPeerMembers table keyed on the Java class path, and every call looks up its
 * target there.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility;

// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher']"
[global::Android.Runtime.Register ("com/scichart/core/utility/Dispatcher", DoNotGenerateAcw=true)]
public class Dispatcher : global::Java.Lang.Object {

	/// <summary>
	/// _members is declared further down, but static field initializers run before any static
	/// member is first used, so this handle lookup never sees a null table.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The binding base class uses this table to resolve the Dispatcher members called below.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// This reports the Java Dispatcher class as the threshold class. ThresholdType then pairs it
	/// with the managed Dispatcher type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java Dispatcher reference. transfer decides who owns that reference.
	/// </summary>
	protected Dispatcher (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a Java Dispatcher instance through its no-argument constructor, even though every
	/// other member of this class is static.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Dispatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached to this instance, the constructor returns without
		// creating another.
		if (Handle != IntPtr.Zero)
			return;

		// The ()V descriptor picks the Java constructor that takes no arguments, and the runtime
		// type lets subclasses be created through their own peer.
		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// This takes ownership of the new local reference before FinishCreateInstance runs, which
		// needs the handle to be in place.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// This is the method table for the outer class. The lookup ids passed to it combine the Java
	/// method name with its JNI signature, as in "isUiThread.()Z".
	/// </summary>
	internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Dispatcher", typeof (Dispatcher));
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher']/method[@name='isUiThread' and count(parameter)=0]"
	public static bool IsUiThread {
		// The signature ()Z means the Java isUiThread takes no arguments and returns a boolean.
		[global::Android.Runtime.Register ("isUiThread", "()Z", "GetIsUiThreadHandler")]
		get {
			// Every read of this property calls Java again, so the answer depends on the thread
			// that reads it.
			return _members.StaticMethods.InvokeBooleanMethod ("isUiThread.()Z", null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("cancel", "(Ljava/lang/Runnable;)V", "")]
	public static unsafe void Cancel (global::Java.Lang.IRunnable? runnable)
	{
		// (Ljava/lang/Runnable;)V describes a Java method that takes one Runnable and returns
		// nothing.
		const string __id = "cancel.(Ljava/lang/Runnable;)V";
		// The argument array is allocated on the stack with one slot for each Java parameter, in
		// declaration order.
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		// A null runnable is sent as a zero handle, which Java receives as null. Otherwise the
		// runnable is cast to Java.Lang.Object to reach its JNI handle.
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
		// The call is static, so no instance is passed. Only the id and the argument array are
		// needed.
		_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
		// KeepAlive keeps runnable reachable until the JNI call has returned, so its handle is
		// still valid while Java uses it.
		global::System.GC.KeepAlive (runnable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher']/method[@name='postDelayedOnUiThread' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
	[global::Android.Runtime.Register ("postDelayedOnUiThread", "(Ljava/lang/Runnable;J)V", "")]
	public static unsafe void PostDelayedOnUiThread (global::Java.Lang.IRunnable? runnable, long delay)
	{
		// The J in the signature is a Java long, which matches the C# long delay. The value is
		// passed through unchanged.
		const string __id = "postDelayedOnUiThread.(Ljava/lang/Runnable;J)V";
		// Two slots are used, in order: the runnable first, then the delay.
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [2];
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
		// The delay goes in as a plain long, with no checking or conversion.
		__parameters [1] = new global::Java.Interop.JniArgumentValue (delay);
		// Once the delay is set, both arguments are forwarded to the static Java
		// postDelayedOnUiThread.
		_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
		// This keeps the runnable alive until the JNI call returns. The long delay needs no such
		// guard.
		global::System.GC.KeepAlive (runnable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher']/method[@name='postOnUiThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("postOnUiThread", "(Ljava/lang/Runnable;)V", "")]
	public static unsafe void PostOnUiThread (global::Java.Lang.IRunnable? runnable)
	{
		// This has the same one-argument shape as Cancel, but it targets Java postOnUiThread.
		const string __id = "postOnUiThread.(Ljava/lang/Runnable;)V";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
		_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
		// KeepAlive must come after the invoke. Placed earlier, it would not protect the handle
		// during the call.
		global::System.GC.KeepAlive (runnable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher']/method[@name='runOnUiThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("runOnUiThread", "(Ljava/lang/Runnable;)V", "")]
	public static unsafe void RunOnUiThread (global::Java.Lang.IRunnable? runnable)
	{
		// runOnUiThread takes one Runnable and returns void. Its arguments are packed the same way
		// as in PostOnUiThread.
		const string __id = "runOnUiThread.(Ljava/lang/Runnable;)V";
		global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
		__parameters [0] = new global::Java.Interop.JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
		_members.StaticMethods.InvokeVoidMethod (__id, __parameters);
		// Keeps runnable alive for the whole duration of the JNI call.
		global::System.GC.KeepAlive (runnable);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.InvalidateRunnable']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/Dispatcher$InvalidateRunnable", DoNotGenerateAcw=true)]
	public sealed class InvalidateRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		/// <summary>
		/// This class_ref resolves to the nested Java class Dispatcher$InvalidateRunnable, because
		/// nested classes are named with $ in JNI.
		/// </summary>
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
		/// The wrapping constructor is internal, so code outside this assembly can create
		/// InvalidateRunnable only through the View constructor.
		/// </summary>
		internal InvalidateRunnable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.InvalidateRunnable']/constructor[@name='Dispatcher.InvalidateRunnable' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe InvalidateRunnable (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so the View constructor
			// creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			// The View is the single argument of the Java constructor (Landroid/view/View;)V.
			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null view is passed to Java as a zero handle.
			__parameters [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// The same descriptor and argument array are passed to both StartCreateInstance and
			// FinishCreateInstance, so the two calls have to stay matched.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __parameters);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __parameters);
			// The view is kept reachable until the Java constructor has finished with its handle.
			global::System.GC.KeepAlive (view);
		}

		/// <summary>
		/// This table is keyed on the nested Java class, so run resolves against
		/// Dispatcher$InvalidateRunnable.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Dispatcher$InvalidateRunnable", typeof (InvalidateRunnable));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.InvalidateRunnable']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			// The id run.()V identifies the no-argument, void run method of the Java Runnable
			// interface.
			const string __id = "run.()V";
			// The call goes to the Java object with no arguments, so what run does is decided on
			// the Java side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.InvisibleRunnable']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/Dispatcher$InvisibleRunnable", DoNotGenerateAcw=true)]
	public sealed class InvisibleRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		/// <summary>
		/// Resolves the handle of the Java class Dispatcher$InvisibleRunnable.
		/// </summary>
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
		/// As with InvalidateRunnable, the constructor that wraps an existing handle is internal.
		/// </summary>
		internal InvisibleRunnable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.InvisibleRunnable']/constructor[@name='Dispatcher.InvisibleRunnable' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe InvisibleRunnable (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null view becomes a Java null.
			__parameters [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// The runtime type is passed, and the Java View constructor is selected by its
			// descriptor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __parameters);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __parameters);
			global::System.GC.KeepAlive (view);
		}

		/// <summary>
		/// The method table for Dispatcher$InvisibleRunnable.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Dispatcher$InvisibleRunnable", typeof (InvisibleRunnable));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.InvisibleRunnable']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			// The run() id is the same as in the other runnables, but it is resolved through this
			// class's own table.
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.RequestLayoutRunnable']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/Dispatcher$RequestLayoutRunnable", DoNotGenerateAcw=true)]
	public sealed class RequestLayoutRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {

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
		/// Wraps an existing Java Dispatcher$RequestLayoutRunnable. This constructor is internal.
		/// </summary>
		internal RequestLayoutRunnable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.RequestLayoutRunnable']/constructor[@name='Dispatcher.RequestLayoutRunnable' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe RequestLayoutRunnable (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The view's handle, or zero when view is null, is the only constructor argument.
			__parameters [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __parameters);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs once the new handle has been stored with SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __parameters);
			global::System.GC.KeepAlive (view);
		}

		/// <summary>
		/// The method table for Dispatcher$RequestLayoutRunnable.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Dispatcher$RequestLayoutRunnable", typeof (RequestLayoutRunnable));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.RequestLayoutRunnable']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			// Run forwards to the Java run method of this object.
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.VisibleRunnable']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/Dispatcher$VisibleRunnable", DoNotGenerateAcw=true)]
	public sealed class VisibleRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {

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
		/// Wraps an existing Java Dispatcher$VisibleRunnable. Only this assembly can call this
		/// constructor.
		/// </summary>
		internal VisibleRunnable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.VisibleRunnable']/constructor[@name='Dispatcher.VisibleRunnable' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe VisibleRunnable (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __parameters = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Packs the view's handle, or zero when view is null, as the single JNI argument.
			__parameters [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __parameters);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __parameters);
			// The view stays reachable until construction finishes.
			global::System.GC.KeepAlive (view);
		}

		/// <summary>
		/// The method table for Dispatcher$VisibleRunnable, keyed on its JNI nested-class name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Dispatcher$VisibleRunnable", typeof (VisibleRunnable));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Dispatcher.VisibleRunnable']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			// Calls run on the Java object with no arguments.
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
