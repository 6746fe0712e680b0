/*
 * Declares the managed view of the Java interface com/scichart/core/IServiceContainer, whose four
 * methods each take a Java Class as key. It also declares the invoker that implements the
 * interface for Java objects reached through a bare handle. Calls run both ways. The public
 * invoker methods call into Java through lazily cached method IDs. The static n_ methods, named
 * through the handler strings in the Register attributes, let Java call a managed implementation.
 * Each invoker holds a global reference to its object's class, taken in the constructor and given
 * up in Dispose.
 */
using System;
using Android.Runtime;

namespace SciChart.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceContainer']"
	[Register ("com/scichart/core/IServiceContainer", "", "SciChart.Core.IServiceContainerInvoker")]
	public interface IServiceContainer : global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceContainer']/method[@name='deregisterService' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("deregisterService", "(Ljava/lang/Class;)V", "GetDeregisterService_Ljava_lang_Class_Handler:SciChart.Core.IServiceContainerInvoker, SciChart.Android.Core")]
		void DeregisterService (global::Java.Lang.Class classType);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceContainer']/method[@name='getService' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getService", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetService_Ljava_lang_Class_Handler:SciChart.Core.IServiceContainerInvoker, SciChart.Android.Core")]
		global::Java.Lang.Object GetService (global::Java.Lang.Class classType);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceContainer']/method[@name='hasService' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("hasService", "(Ljava/lang/Class;)Z", "GetHasService_Ljava_lang_Class_Handler:SciChart.Core.IServiceContainerInvoker, SciChart.Android.Core")]
		bool HasService (global::Java.Lang.Class classType);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/interface[@name='IServiceContainer']/method[@name='registerService' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[Register ("registerService", "(Ljava/lang/Class;Ljava/lang/Object;)V", "GetRegisterService_Ljava_lang_Class_Ljava_lang_Object_Handler:SciChart.Core.IServiceContainerInvoker, SciChart.Android.Core")]
		void RegisterService (global::Java.Lang.Class classType, global::Java.Lang.Object service);

	}

	/// <summary>
	/// Named as the invoker in the interface's Register attribute. It wraps a Java object that
	/// implements the interface and forwards each call to it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/scichart/core/IServiceContainer", DoNotGenerateAcw=true)]
	internal class IServiceContainerInvoker : global::Java.Lang.Object, global::SciChart.Core.IServiceContainer {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/core/IServiceContainer", typeof (IServiceContainerInvoker));

		/// <summary>
		/// This is the interface's own class, used only by Validate for the instance check. Method
		/// IDs are looked up on class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this invoker, so it stays valid across JNI frames. It is
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::SciChart.Core.IServiceContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle whose object does not implement
			// com.scichart.core.IServiceContainer throws, naming the object's actual Java class,
			// and never becomes a peer.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.IServiceContainer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice. The base class is disposed last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IServiceContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame. It is
			// promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_deregisterService_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on the first request and caches it in a static field,
		/// so later requests for the deregisterService handler get the same delegate.
		/// </summary>
		static Delegate GetDeregisterService_Ljava_lang_Class_Handler ()
		{
			if (cb_deregisterService_Ljava_lang_Class_ == null)
				cb_deregisterService_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeregisterService_Ljava_lang_Class_);
			return cb_deregisterService_Ljava_lang_Class_;
		}

		static void n_DeregisterService_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_classType)
		{
			// Both incoming references belong to the calling Java frame. DoNotTransfer wraps them
			// without taking them over or releasing them before the managed DeregisterService
			// runs.
			global::SciChart.Core.IServiceContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class classType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_classType, JniHandleOwnership.DoNotTransfer);
			__this.DeregisterService (classType);
		}
#pragma warning restore 0169

		IntPtr id_deregisterService_Ljava_lang_Class_;
		public unsafe void DeregisterService (global::Java.Lang.Class classType)
		{
			// Method IDs are cached per invoker because each one looks them up on its own object's
			// class. The JNI lookup happens only on the first call.
			if (id_deregisterService_Ljava_lang_Class_ == IntPtr.Zero)
				id_deregisterService_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "deregisterService", "(Ljava/lang/Class;)V");
			JValue* __args = stackalloc JValue [1];
			// A null classType goes to Java as null.
			__args [0] = new JValue (classType == null ? IntPtr.Zero : ((global::Java.Lang.Object) classType).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deregisterService_Ljava_lang_Class_, __args);
		}

		static Delegate cb_getService_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetService_Ljava_lang_Class_Handler ()
		{
			if (cb_getService_Ljava_lang_Class_ == null)
				cb_getService_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetService_Ljava_lang_Class_);
			return cb_getService_Ljava_lang_Class_;
		}

		static IntPtr n_GetService_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_classType)
		{
			global::SciChart.Core.IServiceContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class classType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_classType, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference made by
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.GetService (classType));
		}
#pragma warning restore 0169

		IntPtr id_getService_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object GetService (global::Java.Lang.Class classType)
		{
			if (id_getService_Ljava_lang_Class_ == IntPtr.Zero)
				id_getService_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getService", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (classType == null ? IntPtr.Zero : ((global::Java.Lang.Object) classType).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef lets the wrapper take
			// it over and release it, so no reference is left behind in this frame.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getService_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasService_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetHasService_Ljava_lang_Class_Handler ()
		{
			if (cb_hasService_Ljava_lang_Class_ == null)
				cb_hasService_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasService_Ljava_lang_Class_);
			return cb_hasService_Ljava_lang_Class_;
		}

		static bool n_HasService_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_classType)
		{
			global::SciChart.Core.IServiceContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class classType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_classType, JniHandleOwnership.DoNotTransfer);
			// The Java boolean is returned as is; no references are created on this path.
			return __this.HasService (classType);
		}
#pragma warning restore 0169

		IntPtr id_hasService_Ljava_lang_Class_;
		public unsafe bool HasService (global::Java.Lang.Class classType)
		{
			if (id_hasService_Ljava_lang_Class_ == IntPtr.Zero)
				id_hasService_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "hasService", "(Ljava/lang/Class;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (classType == null ? IntPtr.Zero : ((global::Java.Lang.Object) classType).Handle);
			// Same cached-ID pattern as the other invoker methods. The result is the Java boolean
			// returned by hasService.
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_hasService_Ljava_lang_Class_, __args);
		}

		static Delegate cb_registerService_Ljava_lang_Class_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRegisterService_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			if (cb_registerService_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_registerService_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_registerService_Ljava_lang_Class_Ljava_lang_Object_;
		}

		static void n_RegisterService_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_classType, IntPtr native_service)
		{
			global::SciChart.Core.IServiceContainer __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class classType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_classType, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object service = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_service, JniHandleOwnership.DoNotTransfer);
			__this.RegisterService (classType, service);
		}
#pragma warning restore 0169

		IntPtr id_registerService_Ljava_lang_Class_Ljava_lang_Object_;
		public unsafe void RegisterService (global::Java.Lang.Class classType, global::Java.Lang.Object service)
		{
			if (id_registerService_Ljava_lang_Class_Ljava_lang_Object_ == IntPtr.Zero)
				id_registerService_Ljava_lang_Class_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "registerService", "(Ljava/lang/Class;Ljava/lang/Object;)V");
			// Unlike classType, which passes its existing handle, service goes through a new local
			// reference from ToLocalJniHandle. That reference is deleted after the Java call
			// returns.
			IntPtr native_service = JNIEnv.ToLocalJniHandle (service);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (classType == null ? IntPtr.Zero : ((global::Java.Lang.Object) classType).Handle);
			__args [1] = new JValue (native_service);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registerService_Ljava_lang_Class_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_service);
		}

	}
}
