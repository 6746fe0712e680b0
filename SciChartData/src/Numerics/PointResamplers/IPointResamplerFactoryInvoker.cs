/*
 * Wraps a Java object that implements the Java IPointResamplerFactory interface, so managed code
 * can call it through the managed interface; it also lets Java calls to get reach a managed
 * implementation. The constructor checks the handle against the interface. It then keeps a global
 * reference to the object's concrete class in class_ref, which Get uses to look up its method ID
 * once and which Dispose releases. n_Get is the reverse path: it turns raw handles into managed
 * peers and forwards them to Get.
 */
using System;
using Android.Runtime;

namespace SciChart.Data.Numerics.PointResamplers {
	[global::Android.Runtime.Register("com/scichart/data/numerics/pointresamplers/IPointResamplerFactory", DoNotGenerateAcw=true)]
	internal class IPointResamplerFactoryInvoker : global::Java.Lang.Object, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/data/numerics/pointresamplers/IPointResamplerFactory", typeof (IPointResamplerFactoryInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface, so
		/// method lookups resolve against the concrete class; this instance owns it and releases it
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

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

		public static new global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor argument, so a handle to an object that does not
			// implement the interface throws InvalidCastException before any peer state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.data.numerics.pointresamplers.IPointResamplerFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPointResamplerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_get_Ljava_lang_Class_Ljava_lang_Class_;
		static Delegate GetGet_Ljava_lang_Class_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Class_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_Ljava_lang_Class_;
		}

		/// <summary>
		/// The handles come from the Java caller, who keeps ownership, hence DoNotTransfer; the
		/// result is handed back as a new local reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Class_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xClass, IntPtr native_yClass)
		{
			global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class xClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_xClass, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class yClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_yClass, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (xClass, yClass));
		}

		IntPtr id_get_Ljava_lang_Class_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/interface[@name='IPointResamplerFactory']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Class<X>'] and parameter[2][@type='java.lang.Class<Y>']]"
		public unsafe global::SciChart.Data.Numerics.PointResamplers.IPointResampler Get (global::Java.Lang.Class xClass, global::Java.Lang.Class yClass)
		{
			if (id_get_Ljava_lang_Class_Ljava_lang_Class_ == IntPtr.Zero)
				id_get_Ljava_lang_Class_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;");
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as a zero handle, which Java sees as null.
			__args [0] = new JValue (xClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) xClass).Handle);
			__args [1] = new JValue (yClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) yClass).Handle);
			// TransferLocalRef gives the returned wrapper ownership of the local reference from
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (JNIEnv.CallObjectMethod (Handle,  id_get_Ljava_lang_Class_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
