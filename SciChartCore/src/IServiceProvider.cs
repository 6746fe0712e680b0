/*
 * Maps the Java interface com/scichart/core/IServiceProvider, whose single getter returns an
 * IServiceContainer, to a managed interface with a read-only Services property. It also provides
 * an invoker for Java objects implementing it. The invoker validates the handle and keeps a global
 * reference to the object's class until Dispose. It calls getServices through a method ID cached
 * on first use, and its n_GetServices lets Java read Services from a managed implementation.
 */
using System;
using Android.Runtime;

namespace SciChart.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceProvider']"
	[Register ("com/scichart/core/IServiceProvider", "", "SciChart.Core.IServiceProviderInvoker")]
	public interface IServiceProvider : global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java getServices() getter surfaces as this property, with no setter.
		/// </summary>
		global::SciChart.Core.IServiceContainer Services {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceProvider']/method[@name='getServices' and count(parameter)=0]"
			[Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler:SciChart.Core.IServiceProviderInvoker, SciChart.Android.Core")] get;
		}

	}

	[global::Android.Runtime.RegisterAttribute ("com/scichart/core/IServiceProvider", DoNotGenerateAcw=true)]
	internal class IServiceProviderInvoker : global::Java.Lang.Object, global::SciChart.Core.IServiceProvider {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/core/IServiceProvider", typeof (IServiceProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::SciChart.Core.IServiceProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.IServiceProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects handles whose object does not implement
		/// com.scichart.core.IServiceProvider. The object's class is then held as a global
		/// reference, and the temporary local reference is freed.
		/// </summary>
		public IServiceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getServices;
#pragma warning disable 0169
		static Delegate GetGetServicesHandler ()
		{
			if (cb_getServices == null)
				cb_getServices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServices);
			return cb_getServices;
		}

		static IntPtr n_GetServices (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed container is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Services);
		}
#pragma warning restore 0169

		IntPtr id_getServices;
		public global::SciChart.Core.IServiceContainer Services {
			get {
				// The method ID is looked up on the object's own class on the first read only.
				// Each read still makes a JNI call, and the returned local reference is taken over
				// by the wrapper through TransferLocalRef.
				if (id_getServices == IntPtr.Zero)
					id_getServices = JNIEnv.GetMethodID (class_ref, "getServices", "()Lcom/scichart/core/IServiceContainer;");
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getServices), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
