/*
 * Lets managed code drive a Java object that is known only through the ITickProvider interface, by
 * calling its getTicks, update, isAttached, attachTo and detach methods over raw JNI. The
 * constructor first checks the handle against the interface, then keeps a global reference to the
 * object's concrete class. Each member looks up its JNI method ID against that class the first
 * time it is used. The static n_ methods work in the other direction: they take a Java this, find
 * its managed peer and forward the call to it.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Numerics.TickProviders
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.numerics.tickProviders']/interface[@name='ITickProvider']"
	[Register ("com/scichart/charting/numerics/tickProviders/ITickProvider", DoNotGenerateAcw=true)]
	internal class ITickProviderInvoker : Java.Lang.Object, ITickProvider {

		/// <summary>
		/// Keyed to the interface, not to any implementing class; java_class_ref resolves through
		/// it for the instance check in Validate.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/scichart/charting/numerics/tickProviders/ITickProvider", typeof (ITickProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. The constructor creates it and
		/// Dispose deletes it, and every GetMethodID below resolves against it.
		/// </summary>
		IntPtr class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ITickProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITickProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument, so a handle whose object does not
			// implement the interface throws InvalidCastException before it is ever wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.numerics.tickProviders.ITickProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of freeing the
			// same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public ITickProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one so later calls can use it, and the local reference is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is kept in a static field so it stays reachable while JNI holds it. It is
		/// built on the first request and reused after that.
		/// </summary>
		static Delegate cb_getTicks;
#pragma warning disable 0169
		static Delegate GetGetTicksHandler ()
		{
			if (cb_getTicks == null)
				cb_getTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicks);
			return cb_getTicks;
		}

		/// <summary>
		/// Called from Java: finds the managed peer without taking ownership of the Java this,
		/// reads its Ticks, and hands back a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetTicks (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ITickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ticks);
		}
#pragma warning restore 0169

		/// <summary>
		/// A zero value means the ID has not been looked up yet; once found, it is reused by every
		/// later call on this instance.
		/// </summary>
		IntPtr id_getTicks;
		public SciChart.Charting.Numerics.TickProviders.AxisTicks Ticks {
			get {
				if (id_getTicks == IntPtr.Zero)
					id_getTicks = JNIEnv.GetMethodID (class_ref, "getTicks", "()Lcom/scichart/charting/numerics/tickProviders/AxisTicks;");
				// TransferLocalRef gives the local reference returned by CallObjectMethod to the
				// AxisTicks wrapper, which then owns it and frees it.
				return Java.Lang.Object.GetObject<SciChart.Charting.Numerics.TickProviders.AxisTicks> (JNIEnv.CallObjectMethod  (Handle, id_getTicks), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			((SciChart.Charting.Numerics.IAxisProviderBase) Java.Lang.Object.GetObject<ITickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Update ();
		}
#pragma warning restore 0169

		IntPtr id_update;
		public void Update ()
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_update);
		}

		static Delegate cb_isAttached;
#pragma warning disable 0169
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			return ((SciChart.Core.Framework.IAttachable) Java.Lang.Object.GetObject<ITickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).IsAttached;
		}
#pragma warning restore 0169

		IntPtr id_isAttached;
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAttached);
			}
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			SciChart.Charting.Numerics.TickProviders.ITickProvider __this = Java.Lang.Object.GetObject<SciChart.Charting.Numerics.TickProviders.ITickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the services reference owned by the Java caller; the wrapper
			// only borrows it for this call.
			SciChart.Core.IServiceContainer services = Java.Lang.Object.GetObject<SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			((SciChart.Core.Framework.IAttachable) __this).AttachTo (services);
		}
#pragma warning restore 0169

		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
		public unsafe void AttachTo (SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue [1];
			// A null services value reaches Java as a null reference. Any other value must be a
			// Java.Lang.Object, because its Handle is what gets passed.
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			((SciChart.Core.Framework.IAttachable) Java.Lang.Object.GetObject<ITickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Detach ();
		}
#pragma warning restore 0169

		IntPtr id_detach;
		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_detach);
		}

	}

}
