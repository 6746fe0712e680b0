/*
 * Wraps a Java object that implements the IReceiveMotionEvents interface so .NET code can call it.
 * It also holds static callbacks that let Java call into a .NET implementation. Construction
 * checks that the handle is an instance of the Java interface, then keeps a global reference to
 * the object's concrete class. Each member looks up its Java method ID on that class on first use,
 * caches it in an instance field and calls through JNI. The n_ callbacks go the other way: they
 * turn incoming handles into managed objects and forward to the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace SciChart.Core.Utility.Touch {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it only wraps Java
	/// objects that already exist.
	/// </summary>
	[Register("com/scichart/core/utility/touch/IReceiveMotionEvents", DoNotGenerateAcw=true)]
	internal class IReceiveMotionEventsInvoker : Java.Lang.Object, IReceiveMotionEvents {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor, released in Dispose and used for every method-ID lookup.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Returns the managed object registered for the handle, or a new wrapper for it. The
		/// transfer argument decides who owns the reference.
		/// </summary>
		public static IReceiveMotionEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IReceiveMotionEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument. A handle that does not implement
			// the Java interface therefore throws InvalidCastException before the base takes
			// ownership of it.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.touch.IReceiveMotionEvents"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Dispose may run more than once; zeroing class_ref after the delete makes later calls
			// skip it. The class reference is released before the base releases the object itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Peer table for the Java interface itself. java_class_ref, which Validate checks against,
		/// comes from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/utility/touch/IReceiveMotionEvents", typeof (IReceiveMotionEventsInvoker));

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Unlike java_class_ref, which is the interface, ThresholdClass reports the object's
		/// concrete class captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IReceiveMotionEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stops being valid once the current
			// native frame ends. It is promoted to a global reference and the local one is deleted
			// right away to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getIsEnabled;
		static Delegate GetGetIsEnabledHandler ()
		{
			// The delegate is built once on first request and cached in a static field.
			// JNINativeWrapper.CreateDelegate wraps n_GetIsEnabled so Java can call it as a native
			// method.
			if (cb_getIsEnabled == null)
				cb_getIsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsEnabled);
			return cb_getIsEnabled;
		}

		static bool n_GetIsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame. The
			// call then forwards to the managed implementation's property.
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}

		IntPtr id_getIsEnabled;
		public unsafe bool IsEnabled {
			get {
				// The method ID is looked up on first use and cached per instance, with zero
				// meaning not yet resolved. ()Z means no arguments and a boolean result.
				if (id_getIsEnabled == IntPtr.Zero)
					id_getIsEnabled = JNIEnv.GetMethodID (class_ref, "getIsEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getIsEnabled);
			}
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is a fresh local reference, handed back to Java as the return
			// value.
			return JNIEnv.NewString (__this.Name);
		}

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to a Java string. GetString copies it
				// into a .NET string and, under TransferLocalRef, deletes that reference; a null
				// Java string gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReceiveHandledEvents;
		static Delegate GetGetReceiveHandledEventsHandler ()
		{
			if (cb_getReceiveHandledEvents == null)
				cb_getReceiveHandledEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReceiveHandledEvents);
			return cb_getReceiveHandledEvents;
		}

		static bool n_GetReceiveHandledEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceiveHandledEvents;
		}

		IntPtr id_getReceiveHandledEvents;
		public unsafe bool ReceiveHandledEvents {
			get {
				// Same lazy, per-instance method-ID caching as IsEnabled, here for
				// getReceiveHandledEvents.
				if (id_getReceiveHandledEvents == IntPtr.Zero)
					id_getReceiveHandledEvents = JNIEnv.GetMethodID (class_ref, "getReceiveHandledEvents", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getReceiveHandledEvents);
			}
		}

		static Delegate cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		static Delegate GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		static void n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// args is wrapped without taking ownership of the caller's reference. A zero handle
			// from Java yields null here.
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnGenericMotion (args);
		}

		IntPtr id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		public unsafe void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			if (id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == IntPtr.Zero)
				id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNIEnv.GetMethodID (class_ref, "onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V");
			// One JValue slot for the single ModifierTouchEventArgs parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			// A null args is sent as a zero handle, so the Java method receives null.
			__args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
		}

		static Delegate cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		static Delegate GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		static void n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnTouch (args);
		}

		IntPtr id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		public unsafe void OnTouch (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			if (id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == IntPtr.Zero)
				id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			// Calls onTouch on the wrapped Java object through the ID cached above, with the same
			// single-argument marshalling as OnGenericMotion.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
		}

	}
}
