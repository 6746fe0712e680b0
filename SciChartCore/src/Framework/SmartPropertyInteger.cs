/*
 * Wraps the Java class SmartPropertyInteger as a managed peer. The public constructors create the
 * Java object through JNI, passing the listener's handle and, in the second form, a default value.
 * Value, SetStrongValue and SetWeakValue forward to the Java methods of the same names. The static
 * Get…Handler and n_ pairs let Java call these members when a managed subclass overrides them.
 * _members holds the JNI class and method lookups that all of them share.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Core.Framework {
	[global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyInteger", DoNotGenerateAcw=true)]
	public partial class SmartPropertyInteger : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: it wraps that handle under the given ownership
		/// rule instead of creating a new object.
		/// </summary>
		protected SmartPropertyInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener;)V", "")]
		public unsafe SmartPropertyInteger (global::SciChart.Core.Framework.SmartPropertyInteger.IPropertyChangeListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener;)V";

			// A nonzero handle means the peer is already bound, as when Java itself constructs an
			// instance of a managed subclass, so creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// StartCreateInstance and FinishCreateInstance bracket SetHandle, so this peer takes
			// over the new object's local reference before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed listener reachable until the JNI call has returned, so its handle
			// is not freed while Java is still using it.
			global::System.GC.KeepAlive (listener);
		}

		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener;I)V", "")]
		public unsafe SmartPropertyInteger (global::SciChart.Core.Framework.SmartPropertyInteger.IPropertyChangeListener listener, int defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyInteger$IPropertyChangeListener;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			__args [1] = new JniArgumentValue (defaultValue);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			global::System.GC.KeepAlive (listener);
		}

		/// <summary>
		/// Cached marshaling delegates, one per Java-callable member, each created on its first
		/// request.
		/// </summary>
		static Delegate cb_getValue;
		static Delegate cb_setStrongValue_I;
		static Delegate cb_setWeakValue_I;

#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer without taking ownership of the handle
		/// and returns its Value, which may be a managed override.
		/// </summary>
		static int n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		public virtual unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// InvokeVirtual picks virtual or non-virtual JNI dispatch from the peer's runtime
				// type. This way a managed subclass that calls base.Value does not loop back
				// through Java into its own override.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetStrongValue_IHandler ()
		{
			if (cb_setStrongValue_I == null)
				cb_setStrongValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStrongValue_I);
			return cb_setStrongValue_I;
		}

		/// <summary>
		/// Java calls this when setStrongValue is dispatched to a managed subclass; it forwards to
		/// the managed SetStrongValue.
		/// </summary>
		static void n_SetStrongValue_I (IntPtr jnienv, IntPtr native__this, int newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStrongValue (newValue);
		}
#pragma warning restore 0169

		[Register ("setStrongValue", "(I)V", "GetSetStrongValue_IHandler")]
		public virtual unsafe void SetStrongValue (int newValue)
		{
			const string __id = "setStrongValue.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Single int argument for the (I)V signature.
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetWeakValue_IHandler ()
		{
			if (cb_setWeakValue_I == null)
				cb_setWeakValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWeakValue_I);
			return cb_setWeakValue_I;
		}

		static void n_SetWeakValue_I (IntPtr jnienv, IntPtr native__this, int newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyInteger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWeakValue (newValue);
		}
#pragma warning restore 0169

		[Register ("setWeakValue", "(I)V", "GetSetWeakValue_IHandler")]
		public virtual unsafe void SetWeakValue (int newValue)
		{
			const string __id = "setWeakValue.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Class name and managed type behind every JNI lookup in this class; class_ref and
		/// ThresholdClass read its class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/SmartPropertyInteger", typeof (SmartPropertyInteger));
	}
}
