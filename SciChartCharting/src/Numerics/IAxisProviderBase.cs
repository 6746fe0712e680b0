/*
 * Wraps any Java object that implements IAxisProviderBase so it can be used through the managed
 * interface. Construction first checks the Java type. It then pins the object's own runtime class
 * as a global reference, which serves as the threshold class and as the lookup target for method
 * IDs. Each interface method resolves its Java method ID on first use, caches it per instance, and
 * calls through JNI with virtual dispatch. The static handler/callback pairs route Java calls back
 * into a managed implementation of the interface.
 */
using Android.Runtime;
using System;

namespace SciChart.Charting.Numerics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.numerics']/interface[@name='IAxisProviderBase']"
	[Register ("com/scichart/charting/numerics/IAxisProviderBase", DoNotGenerateAcw=true)]
	internal class IAxisProviderBaseInvoker : global::Java.Lang.Object, global::SciChart.Charting.Numerics.IAxisProviderBase {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Delegates to the runtime lookup, which reuses an existing managed peer or creates a
		/// wrapper. The result can be null.
		/// </summary>
		public static global::SciChart.Charting.Numerics.IAxisProviderBase? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.IAxisProviderBase> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a Java object that does not implement the
			// interface is rejected with InvalidCastException naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.numerics.IAxisProviderBase"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once and zeroes it, so a second Dispose does not
			// delete it again. The base then releases the instance handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			// Uses the object's actual Java class, not the interface, as the threshold for method
			// lookups.
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is valid from construction
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public IAxisProviderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_update;
		static Delegate cb_isAttached;
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		static Delegate cb_detach;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls these handlers. They only build and cache callback delegates
		/// for the runtime to fetch.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Numerics.IAxisProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.IAxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}
#pragma warning restore 0169

		IntPtr id_update;
		public void Update ()
		{
			// The method ID is looked up against the object's class on first call and reused
			// afterward. Each instance keeps its own cache.
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_update);
		}

#pragma warning disable 0169
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			// Reads IsAttached through the IAttachable interface that declares it, on the managed
			// object found for the Java reference.
			return ((global::SciChart.Core.Framework.IAttachable) global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.IAxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).IsAttached;
		}
#pragma warning restore 0169

		IntPtr id_isAttached;
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				// Non-virtual-free JNI call: the Java object's own isAttached implementation
				// answers.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAttached);
			}
		}
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Numerics.IAxisProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.IAxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.IServiceContainer? services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue [1];
			// A null services argument goes to Java as a null reference.
			__args [0] = new JValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Numerics.IAxisProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.IAxisProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach ();
		}
#pragma warning restore 0169

		IntPtr id_detach;
		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			// Like Update, the method ID is resolved on first call. The call takes no arguments.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detach);
		}

		/// <summary>
		/// Peer table for the interface's Java name, tied to this invoker type.
		/// </summary>
		new internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/numerics/IAxisProviderBase", typeof (IAxisProviderBaseInvoker));
	}
}
