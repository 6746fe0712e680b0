/*
 * Lets managed code use any Java object that implements the tick-coordinates-provider interface
 * when no dedicated managed class exists for it. The constructor first checks that the handle
 * really implements the interface, then keeps a global reference to the object's concrete Java
 * class, and Dispose releases it. Each member looks up its JNI method ID against that class on
 * first use, caches the ID in a per-instance field, and then calls through Handle. The paired
 * static n_ methods and cached delegates serve the opposite direction: they resolve the managed
 * object behind a Java call and forward to its interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Framework;

namespace SciChart.Charting.Numerics.TickCoordinatesProviders
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.numerics.tickCoordinatesProviders']/interface[@name='ITickCoordinatesProvider']"
	[Register ("com/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider", DoNotGenerateAcw=true)]
	internal class ITickCoordinatesProviderInvoker : global::Java.Lang.Object, global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider", typeof (ITickCoordinatesProviderInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class, so method IDs resolve against
		/// the concrete implementation. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class rather than the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle that does not implement the
		/// interface throws InvalidCastException, and the message names the object's real Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.numerics.tickCoordinatesProviders.ITickCoordinatesProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to zero make Dispose safe to call twice: the global
			// reference is deleted only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITickCoordinatesProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference, which is only valid during the current
			// native call. It is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getTickCoordinates;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily, once, and caches it in a static field shared by every
		/// instance.
		/// </summary>
		static Delegate GetGetTickCoordinatesHandler ()
		{
			if (cb_getTickCoordinates == null)
				cb_getTickCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickCoordinates);
			return cb_getTickCoordinates;
		}

		/// <summary>
		/// Java called in, so its reference is borrowed with DoNotTransfer. The result goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTickCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TickCoordinates);
		}
		#pragma warning restore 0169

		IntPtr id_getTickCoordinates;
		public unsafe global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates? TickCoordinates {
			get {
				// A zero ID means the method has not been looked up yet. The lookup happens on
				// first access only, and each instance caches its own ID.
				if (id_getTickCoordinates == IntPtr.Zero)
					id_getTickCoordinates = JNIEnv.GetMethodID (class_ref, "getTickCoordinates", "()Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;");
				// The returned local reference is handed to the wrapper. A null result from Java
				// surfaces as null, since this property is nullable.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates> (JNIEnv.CallObjectMethod (Handle, id_getTickCoordinates), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_update;
		#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
		#pragma warning restore 0169

		IntPtr id_update;
		public unsafe void Update ()
		{
			// Same per-instance lazy lookup of the method ID, in this case for the no-argument
			// void update.
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			JNIEnv.CallVoidMethod (Handle, id_update);
		}

		static Delegate? cb_isAttached;
		#pragma warning disable 0169
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttached;
		}
		#pragma warning restore 0169

		IntPtr id_isAttached;
		public unsafe bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				// Goes straight to Java's isAttached on every read. No value is cached on the
				// managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_isAttached);
			}
		}

		static Delegate? cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The services object is borrowed from Java's call frame, so it is wrapped without
			// taking ownership.
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachTo (services);
		}
		#pragma warning restore 0169

		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue [1];
			// A null services argument is passed to Java as null. Any check on it happens on the
			// Java side.
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate? cb_detach;
		#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach ();
		}
		#pragma warning restore 0169

		IntPtr id_detach;
		public unsafe void Detach ()
		{
			// Detach follows the same pattern as Update: the ID is cached after its first lookup.
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (Handle, id_detach);
		}

	}
}
