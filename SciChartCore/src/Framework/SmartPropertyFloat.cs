/*
 * Exposes a Java float-valued property object to managed code over JNI, and routes Java calls back
 * into managed overrides. Each constructor builds the Java object and binds it to this peer;
 * Value, SetStrongValue and SetWeakValue call the matching Java methods by name and "F"-typed JNI
 * signature, and the static n_ methods, handed to Java through cached handler delegates, carry
 * calls back to the managed members. IPropertyChangeListener carries change notices: the Invoker
 * lets managed code call a Java-side listener, and the Implementor is a Java-visible listener that
 * turns each notice into a managed EventHandler call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Framework {
	[global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyFloat", DoNotGenerateAcw=true)]
	public partial class SmartPropertyFloat : global::Java.Lang.Object {
		/// <summary>
		/// Class handle comes from the shared member table, not from instance state.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the exact Java class and managed type this
		/// wrapper binds, letting the Java.Lang.Object base distinguish a managed subclass from
		/// this type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared member table keyed by the Java class name; all constructor and method lookups in
		/// this type use it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/SmartPropertyFloat", typeof (SmartPropertyFloat));

		/// <summary>
		/// Binds this peer to an existing Java instance; transfer decides who owns the passed
		/// reference.
		/// </summary>
		protected SmartPropertyFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener;)V", "")]
		public unsafe SmartPropertyFloat (SmartPropertyFloat.IPropertyChangeListener? listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener;)V";

			// If Handle is already set, a Java object exists for this peer and no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null listener becomes a null Java reference.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Passing GetType() lets a managed subclass be instantiated as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// This peer takes ownership of the returned local reference before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Prevents the listener from being collected before the Java constructor has read its
			// handle.
			GC.KeepAlive (listener);
		}


		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener;F)V", "")]
		public unsafe SmartPropertyFloat (SmartPropertyFloat.IPropertyChangeListener? listener, float defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener;F)V";

			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// The F in the signature above matches this float argument; change both together.
			__args [1] = new JniArgumentValue (defaultValue);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (listener);
		}

		/// <summary>
		/// Built lazily and reused; GetGetValueHandler, named in the Register attribute on Value,
		/// returns it when getValue is bound to managed code.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-managed entry for getValue: looks up the existing peer for native__this without
		/// taking ownership and returns its Value, so overrides apply.
		/// </summary>
		static float n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyFloat?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Value;
		}
#pragma warning restore 0169

		public virtual unsafe float Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyFloat']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()F", "GetGetValueHandler")]
			get {
			// "()F" means no arguments and a float result; this key must match the Java method
			// exactly for the lookup to succeed.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getValue.()F", this, null);
			}
		}

		static Delegate? cb_setStrongValue_F;
#pragma warning disable 0169
		static Delegate GetSetStrongValue_FHandler ()
		{
			if (cb_setStrongValue_F == null)
				cb_setStrongValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetStrongValue_F);
			return cb_setStrongValue_F;
		}

		static void n_SetStrongValue_F (IntPtr jnienv, IntPtr native__this, float newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyFloat?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed SetStrongValue, possibly a subclass override.
			__this.SetStrongValue (newValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyFloat']/method[@name='setStrongValue' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStrongValue", "(F)V", "GetSetStrongValue_FHandler")]
		public virtual unsafe void SetStrongValue (float newValue)
		{
			// A single stack-allocated argument slot carries the float to Java.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setStrongValue.(F)V", this, __args);
		}

		static Delegate? cb_setWeakValue_F;
#pragma warning disable 0169
		static Delegate GetSetWeakValue_FHandler ()
		{
			if (cb_setWeakValue_F == null)
				cb_setWeakValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetWeakValue_F);
			return cb_setWeakValue_F;
		}

		static void n_SetWeakValue_F (IntPtr jnienv, IntPtr native__this, float newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyFloat?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors n_SetStrongValue_F but ends in SetWeakValue.
			__this.SetWeakValue (newValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyFloat']/method[@name='setWeakValue' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setWeakValue", "(F)V", "GetSetWeakValue_FHandler")]
		public virtual unsafe void SetWeakValue (float newValue)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWeakValue.(F)V", this, __args);
		}

		public partial class PropertyChangeEventArgs : global::System.EventArgs {
			/// <summary>
			/// Holds one change as an immutable pair; going from 0.5 to 0.75 yields OldValue 0.5
			/// and NewValue 0.75.
			/// </summary>
			public PropertyChangeEventArgs (float oldValue, float newValue)
			{
				this.oldValue = oldValue;
				this.newValue = newValue;
			}

			float oldValue;

			public float OldValue {
				get { return oldValue; }
			}

			float newValue;

			public float NewValue {
				get { return newValue; }
			}
		}

		[Register ("com/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener", "", "SciChart.Core.Framework.SmartPropertyFloat/IPropertyChangeListenerInvoker")]
		public partial interface IPropertyChangeListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyFloat.IPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("onPropertyChanged", "(FF)V", "GetOnPropertyChanged_FFHandler:SciChart.Core.Framework.SmartPropertyFloat/IPropertyChangeListenerInvoker, SciChart.Android.Core")]
			void OnPropertyChanged (float oldValue, float newValue);
		}

		[global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener", DoNotGenerateAcw=true)]
		internal partial class IPropertyChangeListenerInvoker : global::Java.Lang.Object, IPropertyChangeListener {
			/// <summary>
			/// Member table keyed by the Java interface name; Validate checks handles against the
			/// class it resolves.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/framework/SmartPropertyFloat$IPropertyChangeListener", typeof (IPropertyChangeListenerInvoker));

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
			/// Global reference to the concrete class of the wrapped object, created in the
			/// constructor and freed in Dispose; method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			public static IPropertyChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPropertyChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor accepts the handle; an object not implementing
			/// the Java interface causes an InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.framework.SmartPropertyFloat.IPropertyChangeListener"));
				return handle;
			}

		/// <summary>
		/// Frees the global class reference and zeroes the field so a repeated Dispose does not
		/// free it again.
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
				// The class arrives as a local reference, is promoted to a global one that
				// outlives this call, and the local is released immediately.
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

		static Delegate? cb_onPropertyChanged_FF;
#pragma warning disable 0169
		static Delegate GetOnPropertyChanged_FFHandler ()
		{
			if (cb_onPropertyChanged_FF == null)
				cb_onPropertyChanged_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnPropertyChanged_FF);
			return cb_onPropertyChanged_FF;
		}

		/// <summary>
		/// Java-to-managed entry for onPropertyChanged: resolves the managed listener for
		/// native__this and forwards both floats in order.
		/// </summary>
		static void n_OnPropertyChanged_FF (IntPtr jnienv, IntPtr native__this, float oldValue, float newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<SmartPropertyFloat.IPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPropertyChanged (oldValue, newValue);
		}
#pragma warning restore 0169

			IntPtr id_onPropertyChanged_FF;
			public unsafe void OnPropertyChanged (float oldValue, float newValue)
			{
				// The "(FF)V" method ID (two floats, no result) is fetched on the first call and
				// cached on this invoker.
				if (id_onPropertyChanged_FF == IntPtr.Zero)
					id_onPropertyChanged_FF = JNIEnv.GetMethodID (class_ref, "onPropertyChanged", "(FF)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (oldValue);
				__args [1] = new JValue (newValue);
				// Old value goes in the first slot and new value in the second, as the Java method
				// expects.
				JNIEnv.CallVoidMethod (Handle, id_onPropertyChanged_FF, __args);
			}
		}

		[global::Android.Runtime.Register ("mono/com/scichart/core/framework/SmartPropertyFloat_IPropertyChangeListenerImplementor")]
		internal sealed partial class IPropertyChangeListenerImplementor : global::Java.Lang.Object, IPropertyChangeListener {
			/// <summary>
			/// Sender passed to every Handler invocation.
			/// </summary>
			object sender;

			public IPropertyChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/core/framework/SmartPropertyFloat_IPropertyChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor begun in the base call, then sender is
				// stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<SmartPropertyFloat.PropertyChangeEventArgs>? Handler;
			public void OnPropertyChanged (float oldValue, float newValue)
			{
				// Handler is read into a local so that unsubscribing between the null check and
				// the call cannot cause a null call; a notice with no subscribers is ignored.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SmartPropertyFloat.PropertyChangeEventArgs (oldValue, newValue));
			}

			/// <summary>
			/// Reports true once Handler has no subscribers.
			/// </summary>
			internal static bool __IsEmpty (IPropertyChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
