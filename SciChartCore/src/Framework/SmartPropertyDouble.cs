/*
 * Wraps a Java double-valued property object so managed code can use it through JNI, and lets Java
 * call back into managed overrides. The constructors create the Java instance and bind it to this
 * peer. Value, SetStrongValue and SetWeakValue forward to Java methods by name and JNI signature,
 * while the static n_ methods, reached through the cached handler delegates, carry calls from Java
 * back to the managed members. Change notifications go through IPropertyChangeListener: the
 * Invoker wraps a Java-side listener for managed callers, and the Implementor is a Java-visible
 * listener that raises a managed EventHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Framework {
	[global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyDouble", DoNotGenerateAcw=true)]
	public partial class SmartPropertyDouble : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared member table rather than stored per
		/// instance.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds exactly, so calls from a managed subclass can be told
		/// apart from calls on this type itself.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One member table for the whole class, keyed by the Java class name; every constructor
		/// and method call in this type goes through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/SmartPropertyDouble", typeof (SmartPropertyDouble));

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SmartPropertyDouble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener;)V", "")]
		public unsafe SmartPropertyDouble (SmartPropertyDouble.IPropertyChangeListener? listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener;)V";

			// A nonzero Handle means this peer is already bound to a Java object, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// GetType() rather than the declared type lets a managed subclass be created as its
			// own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The new object arrives as a local reference; TransferLocalRef hands it to this peer
			// before FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the listener reachable until the Java constructor has used its handle.
			GC.KeepAlive (listener);
		}


		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener;D)V", "")]
		public unsafe SmartPropertyDouble (SmartPropertyDouble.IPropertyChangeListener? listener, double defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener;D)V";

			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// The trailing D in the signature above stands for this double argument; the two must
			// change together.
			__args [1] = new JniArgumentValue (defaultValue);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (listener);
		}

		/// <summary>
		/// Created once and cached; the Register attribute on Value names GetGetValueHandler, which
		/// supplies this delegate when getValue is bound to managed code.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-managed entry for getValue: finds the existing peer for native__this without
		/// taking over the reference and returns its Value, so a managed override is honoured.
		/// </summary>
		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyDouble?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Value;
		}
#pragma warning restore 0169

		public virtual unsafe double Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyDouble']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
			// "()D" means no arguments and a double result; this key must match the Java method or
			// the lookup fails.
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getValue.()D", this, null);
			}
		}

		static Delegate? cb_setStrongValue_D;
#pragma warning disable 0169
		static Delegate GetSetStrongValue_DHandler ()
		{
			if (cb_setStrongValue_D == null)
				cb_setStrongValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetStrongValue_D);
			return cb_setStrongValue_D;
		}

		static void n_SetStrongValue_D (IntPtr jnienv, IntPtr native__this, double newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyDouble?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed SetStrongValue, which may be a subclass override.
			__this.SetStrongValue (newValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyDouble']/method[@name='setStrongValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setStrongValue", "(D)V", "GetSetStrongValue_DHandler")]
		public virtual unsafe void SetStrongValue (double newValue)
		{
			// One stack-allocated JNI argument slot holds the value for the call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setStrongValue.(D)V", this, __args);
		}

		static Delegate? cb_setWeakValue_D;
#pragma warning disable 0169
		static Delegate GetSetWeakValue_DHandler ()
		{
			if (cb_setWeakValue_D == null)
				cb_setWeakValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetWeakValue_D);
			return cb_setWeakValue_D;
		}

		static void n_SetWeakValue_D (IntPtr jnienv, IntPtr native__this, double newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyDouble?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_SetStrongValue_D, ending in SetWeakValue.
			__this.SetWeakValue (newValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyDouble']/method[@name='setWeakValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setWeakValue", "(D)V", "GetSetWeakValue_DHandler")]
		public virtual unsafe void SetWeakValue (double newValue)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWeakValue.(D)V", this, __args);
		}

		public partial class PropertyChangeEventArgs : global::System.EventArgs {
			/// <summary>
			/// Immutable record of one change; a change from 1.5 to 2.0 gives OldValue 1.5 and
			/// NewValue 2.0.
			/// </summary>
			public PropertyChangeEventArgs (double oldValue, double newValue)
			{
				this.oldValue = oldValue;
				this.newValue = newValue;
			}

			double oldValue;

			public double OldValue {
				get { return oldValue; }
			}

			double newValue;

			public double NewValue {
				get { return newValue; }
			}
		}

		[Register ("com/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener", "", "SciChart.Core.Framework.SmartPropertyDouble/IPropertyChangeListenerInvoker")]
		public partial interface IPropertyChangeListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyDouble.IPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[Register ("onPropertyChanged", "(DD)V", "GetOnPropertyChanged_DDHandler:SciChart.Core.Framework.SmartPropertyDouble/IPropertyChangeListenerInvoker, SciChart.Android.Core")]
			void OnPropertyChanged (double oldValue, double newValue);
		}

		[global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener", DoNotGenerateAcw=true)]
		internal partial class IPropertyChangeListenerInvoker : global::Java.Lang.Object, IPropertyChangeListener {
			/// <summary>
			/// Member table keyed by the Java interface name; java_class_ref reads the interface
			/// class from it for the check in Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/framework/SmartPropertyDouble$IPropertyChangeListener", typeof (IPropertyChangeListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, made in the constructor and
			/// released in Dispose; method IDs are looked up on it.
			/// </summary>
			IntPtr class_ref;

			public static IPropertyChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPropertyChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement the Java interface is rejected with an InvalidCastException naming both
			/// types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.framework.SmartPropertyDouble.IPropertyChangeListener"));
				return handle;
			}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			public IPropertyChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference; it is promoted to a global one so it
				// stays valid after this call, then the local is freed at once.
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

		static Delegate? cb_onPropertyChanged_DD;
#pragma warning disable 0169
		static Delegate GetOnPropertyChanged_DDHandler ()
		{
			if (cb_onPropertyChanged_DD == null)
				cb_onPropertyChanged_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_OnPropertyChanged_DD);
			return cb_onPropertyChanged_DD;
		}

		/// <summary>
		/// Java-to-managed entry for onPropertyChanged: finds the managed listener for native__this
		/// and forwards both doubles in order.
		/// </summary>
		static void n_OnPropertyChanged_DD (IntPtr jnienv, IntPtr native__this, double oldValue, double newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyDouble.IPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPropertyChanged (oldValue, newValue);
		}
#pragma warning restore 0169

			IntPtr id_onPropertyChanged_DD;
			public unsafe void OnPropertyChanged (double oldValue, double newValue)
			{
				// The method ID for "(DD)V" (two doubles, no result) is looked up on the first
				// call only and cached per invoker.
				if (id_onPropertyChanged_DD == IntPtr.Zero)
					id_onPropertyChanged_DD = JNIEnv.GetMethodID (class_ref, "onPropertyChanged", "(DD)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (oldValue);
				__args [1] = new JValue (newValue);
				// Passes the old value first and the new value second to the Java listener.
				JNIEnv.CallVoidMethod (Handle, id_onPropertyChanged_DD, __args);
			}
		}

		[global::Android.Runtime.Register ("mono/com/scichart/core/framework/SmartPropertyDouble_IPropertyChangeListenerImplementor")]
		internal sealed partial class IPropertyChangeListenerImplementor : global::Java.Lang.Object, IPropertyChangeListener {
			/// <summary>
			/// Object handed as sender to every Handler call.
			/// </summary>
			object sender;

			public IPropertyChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/core/framework/SmartPropertyDouble_IPropertyChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java no-argument constructor started in the base call before
				// sender is stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<SmartPropertyDouble.PropertyChangeEventArgs>? Handler;
			public void OnPropertyChanged (double oldValue, double newValue)
			{
				// Copying Handler to a local first means a subscriber removed after the null check
				// cannot cause a null call; with no subscribers the change is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SmartPropertyDouble.PropertyChangeEventArgs (oldValue, newValue));
			}

			/// <summary>
			/// True once Handler has no subscribers left.
			/// </summary>
			internal static bool __IsEmpty (IPropertyChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
