/*
 * Wraps a Java object that implements IRenderPassDataTransformation so managed code can call it,
 * and lets Java call managed implementations through static callback delegates. Construction
 * checks the handle against the interface class, then keeps a global reference to the object's
 * concrete Java class. Every outgoing call looks up its method ID on that class on first use,
 * caches it in an instance field and dispatches through JNIEnv. Incoming calls arrive at the n_
 * methods, which resolve the managed peer for the Java handle and call the matching interface
 * member. Dispose releases the class reference before the base releases the object handle.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.Animations {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/IRenderPassDataTransformation", DoNotGenerateAcw=true)]
	internal class IRenderPassDataTransformationInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not of the interface.
		/// Method IDs are resolved against it, and it is released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Callback delegates are static and built lazily by the Get...Handler methods, so one
		/// delegate per Java method serves every instance.
		/// </summary>
		static Delegate cb_onAnimationEnd;
		/// <summary>
		/// Method IDs are per-instance fields and stay zero until the first call. Each new invoker
		/// repeats the lookup once, because the IDs come from its own class_ref.
		/// </summary>
		global::System.IntPtr id_onAnimationEnd;
		static Delegate cb_onAnimationStart_F;
		global::System.IntPtr id_onAnimationStart_F;
		static Delegate cb_onRenderPassDataChanged;
		global::System.IntPtr id_onRenderPassDataChanged;
		static Delegate cb_setCurrentProgress_F;
		global::System.IntPtr id_setCurrentProgress_F;
		static Delegate cb_transform;
		global::System.IntPtr id_transform;
		static Delegate cb_isAttached;
		global::System.IntPtr id_isAttached;
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		global::System.IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
		static Delegate cb_detach;
		global::System.IntPtr id_detach;

		/// <summary>
		/// Describes the Java interface type and maps it to this managed class; JniPeerMembers and
		/// ThresholdType read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/animations/IRenderPassDataTransformation", typeof (IRenderPassDataTransformationInvoker));
		/// <summary>
		/// Handle of the interface class itself, which Validate uses for the instance check. It
		/// differs from class_ref, which is the implementing class.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the implementing class rather than the interface, matching the class the method
		/// IDs were looked up on.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer decides whether the caller's
		/// reference is taken over or left alone.
		/// </summary>
		public static global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException naming its Java class, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.scichart.charting.visuals.animations.IRenderPassDataTransformation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only if set and is then zeroed, so a second Dispose does
			// not delete it twice. This happens before base.Dispose releases the object handle.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRenderPassDataTransformationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one for the life of the invoker, and the local is
			// freed at once so the local reference table does not fill.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the delegate for n_OnAnimationEnd on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetOnAnimationEndHandler ()
		{
			if (cb_onAnimationEnd == null)
				cb_onAnimationEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAnimationEnd);
			return cb_onAnimationEnd;
		}

		/// <summary>
		/// Entry point for Java calling onAnimationEnd. The handle is looked up without taking
		/// ownership, since the Java caller still owns that reference, and the call goes to
		/// whatever managed object is the peer.
		/// </summary>
		static void n_OnAnimationEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationEnd ();
		}

		public void OnAnimationEnd ()
		{
			// Looked up on the first call and cached. The ()V signature means no arguments and a
			// void return.
			if (id_onAnimationEnd == IntPtr.Zero)
				id_onAnimationEnd = JNIEnv.GetMethodID (class_ref, "onAnimationEnd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAnimationEnd);
		}

		static Delegate GetOnAnimationStart_FHandler ()
		{
			if (cb_onAnimationStart_F == null)
				cb_onAnimationStart_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnAnimationStart_F);
			return cb_onAnimationStart_F;
		}

		static void n_OnAnimationStart_F (IntPtr jnienv, IntPtr native__this, float initialValue)
		{
			global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStart (initialValue);
		}

		public unsafe void OnAnimationStart (float initialValue)
		{
			if (id_onAnimationStart_F == IntPtr.Zero)
				id_onAnimationStart_F = JNIEnv.GetMethodID (class_ref, "onAnimationStart", "(F)V");
			// One stack-allocated argument slot holds the float as a Java float to match the (F)
			// signature. The buffer lives only for this call.
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (initialValue);
			JNIEnv.CallVoidMethod (Handle, id_onAnimationStart_F, __args);
		}

		static Delegate GetOnRenderPassDataChangedHandler ()
		{
			if (cb_onRenderPassDataChanged == null)
				cb_onRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderPassDataChanged);
			return cb_onRenderPassDataChanged;
		}

		static void n_OnRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRenderPassDataChanged ();
		}

		public void OnRenderPassDataChanged ()
		{
			if (id_onRenderPassDataChanged == IntPtr.Zero)
				id_onRenderPassDataChanged = JNIEnv.GetMethodID (class_ref, "onRenderPassDataChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRenderPassDataChanged);
		}

		static Delegate GetSetCurrentProgress_FHandler ()
		{
			if (cb_setCurrentProgress_F == null)
				cb_setCurrentProgress_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCurrentProgress_F);
			return cb_setCurrentProgress_F;
		}

		static void n_SetCurrentProgress_F (IntPtr jnienv, IntPtr native__this, float currentProgress)
		{
			global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentProgress (currentProgress);
		}

		public unsafe void SetCurrentProgress (float currentProgress)
		{
			if (id_setCurrentProgress_F == IntPtr.Zero)
				id_setCurrentProgress_F = JNIEnv.GetMethodID (class_ref, "setCurrentProgress", "(F)V");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (currentProgress);
			JNIEnv.CallVoidMethod (Handle, id_setCurrentProgress_F, __args);
		}

		static Delegate GetTransformHandler ()
		{
			if (cb_transform == null)
				cb_transform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Transform);
			return cb_transform;
		}

		static void n_Transform (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Transform ();
		}

		public void Transform ()
		{
			if (id_transform == IntPtr.Zero)
				id_transform = JNIEnv.GetMethodID (class_ref, "transform", "()V");
			JNIEnv.CallVoidMethod (Handle, id_transform);
		}

		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		/// <summary>
		/// The peer is typed as IAttachable here because IsAttached, AttachTo and Detach belong to
		/// that interface, which IRenderPassDataTransformation extends.
		/// </summary>
		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Framework.IAttachable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsAttached;
		}

		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				// No value is cached, so every read makes a JNI call. The ()Z signature returns a
				// Java boolean, which is converted to bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isAttached);
			}
		}

		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Core.Framework.IAttachable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The services handle is also wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}

		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue[1];
			// A null services is sent as Java null. Any other value must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Framework.IAttachable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}

		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (Handle, id_detach);
		}

	}
}
