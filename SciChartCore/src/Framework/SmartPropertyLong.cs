/*
 * Wraps the Java class SmartPropertyLong as a managed peer holding a long value. Both public
 * constructors create the Java object through JNI with the listener's handle, and the second also
 * passes a default value. Value, SetStrongValue and SetWeakValue forward to the matching Java
 * methods. The static Get…Handler and n_ pairs route Java calls to managed overrides. Every call
 * shares the lookups held in _members.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Core.Framework {
	[global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyLong", DoNotGenerateAcw=true)]
	public partial class SmartPropertyLong : global::Java.Lang.Object {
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
		/// Wraps an already existing Java object's handle under the given ownership rule rather
		/// than creating a new one.
		/// </summary>
		protected SmartPropertyLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyLong$IPropertyChangeListener;)V", "")]
		public unsafe SmartPropertyLong (global::SciChart.Core.Framework.SmartPropertyLong.IPropertyChangeListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyLong$IPropertyChangeListener;)V";

			// A handle that is already set means the Java side created this peer, for example for
			// a managed subclass, so no further Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Holds the listener wrapper alive until the Java constructor has returned, so its
			// handle stays valid during the call.
			global::System.GC.KeepAlive (listener);
		}

		[Register (".ctor", "(Lcom/scichart/core/framework/SmartPropertyLong$IPropertyChangeListener;I)V", "")]
		public unsafe SmartPropertyLong (global::SciChart.Core.Framework.SmartPropertyLong.IPropertyChangeListener listener, int defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/SmartPropertyLong$IPropertyChangeListener;I)V";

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
		/// Marshaling delegates cached per Java-callable member, each built on its first request.
		/// </summary>
		static Delegate cb_getValue;
		static Delegate cb_setStrongValue_J;
		static Delegate cb_setWeakValue_J;

#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetValue);
			return cb_getValue;
		}

		static long n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// Java-side entry: looks up the managed peer without owning the handle and returns
			// Value, reaching any managed override.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		public virtual unsafe long Value {
			[Register ("getValue", "()J", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()J";
				// Virtual or non-virtual dispatch is chosen from the peer's runtime type, so a
				// subclass calling base.Value does not re-enter its own override through Java.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetStrongValue_JHandler ()
		{
			if (cb_setStrongValue_J == null)
				cb_setStrongValue_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStrongValue_J);
			return cb_setStrongValue_J;
		}

		/// <summary>
		/// Java calls this when setStrongValue is dispatched to a managed subclass; it forwards to
		/// the managed SetStrongValue.
		/// </summary>
		static void n_SetStrongValue_J (IntPtr jnienv, IntPtr native__this, long newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStrongValue (newValue);
		}
#pragma warning restore 0169

		[Register ("setStrongValue", "(J)V", "GetSetStrongValue_JHandler")]
		public virtual unsafe void SetStrongValue (long newValue)
		{
			const string __id = "setStrongValue.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One long argument, matching the (J)V signature.
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetWeakValue_JHandler ()
		{
			if (cb_setWeakValue_J == null)
				cb_setWeakValue_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetWeakValue_J);
			return cb_setWeakValue_J;
		}

		static void n_SetWeakValue_J (IntPtr jnienv, IntPtr native__this, long newValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWeakValue (newValue);
		}
#pragma warning restore 0169

		[Register ("setWeakValue", "(J)V", "GetSetWeakValue_JHandler")]
		public virtual unsafe void SetWeakValue (long newValue)
		{
			const string __id = "setWeakValue.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// JNI class name and managed type used for every lookup in this class; class_ref and
		/// ThresholdClass read its class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/SmartPropertyLong", typeof (SmartPropertyLong));
	}
}
