/*
 * Lets managed code call a Java object that implements the motion-event dispatcher interface, and
 * lets Java calls reach a managed implementation of it. Outgoing calls (OnGenericMotionEvent,
 * OnTouchEvent) look up a JNI method ID once per instance, against the object's runtime class held
 * in class_ref, and then invoke it with the event as the only argument. Incoming calls enter
 * through the static n_ methods, which wrap the raw JNI pointers without taking ownership and
 * forward them to the managed implementation. The constructor must run first: it rejects handles
 * of the wrong Java type and keeps the class reference that Dispose later frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

using SciChart.Core.Utility.Touch;

namespace SciChart.Core.Utility.Touch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IMotionEventDispatcher']"
	[Register ("com/scichart/core/utility/touch/IMotionEventDispatcher", DoNotGenerateAcw=true)]
	internal class IMotionEventDispatcherInvoker : global::Java.Lang.Object, IMotionEventDispatcher {

		/// <summary>
		/// Binds this wrapper to the Java interface name; java_class_ref below reads the interface
		/// class from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/utility/touch/IMotionEventDispatcher", typeof (IMotionEventDispatcherInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not the interface; method
		/// IDs are looked up against it, and it stays valid until Dispose deletes it.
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

		public static new global::SciChart.Core.Utility.Touch.IMotionEventDispatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventDispatcher> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Tests against the interface class, so any Java object that implements it passes;
			// anything else throws before the base constructor takes over the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.touch.IMotionEventDispatcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef, so
			// the same reference is not freed twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMotionEventDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that ends with the current JNI frame, so it
			// is promoted to a global one for later calls and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGenericMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on the first request and caches it in the static
		/// field, so every later request returns the same instance.
		/// </summary>
		static Delegate GetOnGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onGenericMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnGenericMotionEvent_Landroid_view_MotionEvent_);
			return cb_onGenericMotionEvent_Landroid_view_MotionEvent_;
		}

		static bool n_OnGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// DoNotTransfer wraps the handles without taking ownership, because the Java caller
			// still owns the references it passed in.
			global::SciChart.Core.Utility.Touch.IMotionEventDispatcher __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnGenericMotionEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onGenericMotionEvent_Landroid_view_MotionEvent_;
		public unsafe bool OnGenericMotionEvent (global::Android.Views.MotionEvent e)
		{
			// The signature (Landroid/view/MotionEvent;)Z means one MotionEvent parameter and a
			// boolean return; the ID is stored in the instance field after the first call.
			if (id_onGenericMotionEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z");
			// One slot for each Java parameter, in declaration order.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onGenericMotionEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Works like the generic-motion handler, but for onTouchEvent: it wraps the incoming
		/// pointers and returns the managed result to Java as the boolean.
		/// </summary>
		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::SciChart.Core.Utility.Touch.IMotionEventDispatcher __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouchEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		public unsafe bool OnTouchEvent (global::Android.Views.MotionEvent e)
		{
			// Uses the same lazy lookup as OnGenericMotionEvent, with its own field, because each
			// method name and signature needs its own ID.
			if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

	}
}
