/*
 * Wraps a Java object that implements the motion-event manager interface, so managed code can
 * subscribe a publisher to a receiver and unsubscribe either side; it also routes the same three
 * calls from Java to a managed implementation. Outgoing methods look up their JNI method ID on
 * first use, against class_ref (the instance's runtime class), fill a stack buffer with the
 * arguments and make a void call. Incoming calls arrive through the static n_ methods, which wrap
 * each JNI pointer without taking ownership before forwarding it. The constructor validates the
 * handle and keeps class_ref, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

using SciChart.Core.Utility;
using SciChart.Core.Utility.Touch;

namespace SciChart.Core.Utility.Touch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.utility.touch']/interface[@name='IMotionEventManager']"
	[Register ("com/scichart/core/utility/touch/IMotionEventManager", DoNotGenerateAcw=true)]
	internal class IMotionEventManagerInvoker : global::Java.Lang.Object, IMotionEventManager {

		/// <summary>
		/// Keyed to the Java interface name; java_class_ref reads the interface class from here,
		/// and Validate tests handles against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/utility/touch/IMotionEventManager", typeof (IMotionEventManagerInvoker));

		/// <summary>
		/// Per-instance global reference to the object's own class; every method ID in this wrapper
		/// is looked up against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's runtime class, not the interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing managed wrapper for the handle or creates one; transfer says whether
		/// this call takes over the reference.
		/// </summary>
		public static new global::SciChart.Core.Utility.Touch.IMotionEventManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any Java object whose class implements the interface passes; otherwise the error
			// message names the actual class, and the handle never reaches the base constructor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.touch.IMotionEventManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This guard and the reset below stop repeated Dispose calls from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMotionEventManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so a global copy
			// is kept and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_Subscribe once and caches it in a static field that
		/// all instances share.
		/// </summary>
		static Delegate GetSubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler ()
		{
			if (cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == null)
				cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_);
			return cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		}

		static void n_Subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_target)
		{
			global::SciChart.Core.Utility.Touch.IMotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is wrapped separately with DoNotTransfer, which leaves ownership of
			// the incoming references with the Java caller.
			global::SciChart.Core.Utility.Touch.IPublishMotionEvents source = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IPublishMotionEvents> (native_source, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (source, target);
		}
#pragma warning restore 0169

		IntPtr id_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		public unsafe void Subscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents source, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target)
		{
			// The signature
			// (Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V
			// means two object parameters, publisher then receiver, and a void return.
			if (id_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == IntPtr.Zero)
				id_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V");
			JValue* __args = stackalloc JValue [2];
			// Slot order must match the signature, with source in slot 0 and target in slot 1;
			// swapping them would pass each object where the other type is expected.
			__args [0] = new JValue (source);
			__args [1] = new JValue (target);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_, __args);
		}

		static Delegate cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Handler ()
		{
			if (cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ == null)
				cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_);
			return cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_;
		}

		/// <summary>
		/// Routes the Java unsubscribe call that takes a publisher to the managed overload; the
		/// static type of element picks that overload at compile time.
		/// </summary>
		static void n_Unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::SciChart.Core.Utility.Touch.IMotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IPublishMotionEvents element = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IPublishMotionEvents> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (element);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept separate from the receiver overload's ID because both Java methods are named
		/// unsubscribe and differ only in parameter type, and a JNI method ID belongs to one exact
		/// signature.
		/// </summary>
		IntPtr id_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_;
		public unsafe void Unsubscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents element)
		{
			if (id_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ == IntPtr.Zero)
				id_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (element);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_, __args);
		}

		static Delegate cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate lazily, as the publisher overload does, but binds it to
		/// the receiver handler.
		/// </summary>
		static Delegate GetUnsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler ()
		{
			if (cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == null)
				cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_);
			return cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		}

		static void n_Unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::SciChart.Core.Utility.Touch.IMotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IMotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents element = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_element, JniHandleOwnership.DoNotTransfer);
			// Because element is typed as the receiver interface, this calls the receiver overload
			// of Unsubscribe, matching the Java method that made the call.
			__this.Unsubscribe (element);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		public unsafe void Unsubscribe (global::SciChart.Core.Utility.Touch.IReceiveMotionEvents element)
		{
			// The signature (Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V selects the
			// receiver overload; with the publisher type here, the call would reach the other Java
			// method.
			if (id_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == IntPtr.Zero)
				id_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (element);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_, __args);
		}

	}
}
