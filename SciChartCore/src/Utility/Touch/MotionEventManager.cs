/*
 * Forwards Subscribe and the two Unsubscribe overloads to the Java methods of the same names on a
 * Java motion-event manager object. Each call puts the JNI handles of its arguments into a
 * stack-allocated array and invokes the Java method by name and signature. It then keeps the
 * managed arguments alive until the call returns. For each public method there is a cached
 * connector delegate and a static n_ callback, which turn a call made from Java into a call on the
 * .NET virtual method, so a .NET subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace SciChart.Core.Utility.Touch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/MotionEventManager", DoNotGenerateAcw=true)]
	public class MotionEventManager : global::Java.Lang.Object, global::SciChart.Core.Utility.Touch.IMotionEventManager {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/field[@name='TAG']"
		[Register ("TAG")]
		protected const string Tag = "MotionEventManager";
		/// <summary>
		/// The Java class name here must match the Java side; every field, constructor and method
		/// call below looks itself up through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/touch/MotionEventManager", typeof (MotionEventManager));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MotionEventManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/constructor[@name='MotionEventManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MotionEventManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already bound this wrapper to an existing
			// Java object, so constructing again is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type, so a .NET subclass gets its own
				// Java counterpart. SetHandle binds this wrapper before FinishCreateInstance
				// completes construction.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The field name spells out the JNI parameter types. That keeps the cached delegate for
		/// subscribe apart from those of the two unsubscribe overloads.
		/// </summary>
		static Delegate cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		static Delegate GetSubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler ()
		{
			if (cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == null)
				cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_);
			return cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		}

		/// <summary>
		/// Java calls this with raw handles for this object and both arguments. Each is wrapped
		/// with DoNotTransfer because the references belong to the JNI call. The call then goes
		/// through the virtual Subscribe, so a .NET override receives managed objects.
		/// </summary>
		static void n_Subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_target)
		{
			global::SciChart.Core.Utility.Touch.MotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.MotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IPublishMotionEvents source = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IPublishMotionEvents> (native_source, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (source, target);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='com.scichart.core.utility.touch.IPublishMotionEvents'] and parameter[2][@type='com.scichart.core.utility.touch.IReceiveMotionEvents']]"
		[Register ("subscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V", "GetSubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler")]
		public virtual unsafe void Subscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents source, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target)
		{
			// The id is the Java method name, a dot and its JNI signature. A signature that
			// differs from the Java method by even one character makes the lookup fail.
			const string __id = "subscribe.(Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V";
			try {
				// The two argument slots live on the stack only for this call, which is why the
				// method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, so Java receives null. A non-null argument
				// must derive from Java.Lang.Object; otherwise the cast throws
				// InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without KeepAlive, the GC could collect source and target once their handles
				// were read. Their finalizers could then release the references while the Java
				// call still uses them.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (target);
			}
		}

		static Delegate cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_;
		static Delegate GetUnsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Handler ()
		{
			if (cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ == null)
				cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_);
			return cb_unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_;
		}

		/// <summary>
		/// This is the Java-to-.NET path for the publisher overload. It wraps the handle with
		/// DoNotTransfer and calls the virtual Unsubscribe taking IPublishMotionEvents.
		/// </summary>
		static void n_Unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventSource)
		{
			global::SciChart.Core.Utility.Touch.MotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.MotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IPublishMotionEvents eventSource = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IPublishMotionEvents> (native_eventSource, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (eventSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.IPublishMotionEvents']]"
		[Register ("unsubscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;)V", "GetUnsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Handler")]
		public virtual unsafe void Unsubscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents eventSource)
		{
			// This id and the one in the other overload differ only in the parameter type inside
			// the signature. That difference alone picks the Java overload.
			const string __id = "unsubscribe.(Lcom/scichart/core/utility/touch/IPublishMotionEvents;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventSource).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the Java method has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (eventSource);
			}
		}

		static Delegate cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		static Delegate GetUnsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler ()
		{
			if (cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == null)
				cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_);
			return cb_unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		}

		/// <summary>
		/// This is the Java-to-.NET path for the receiver overload. It mirrors the publisher path
		/// but resolves the argument as IReceiveMotionEvents.
		/// </summary>
		static void n_Unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventTarget)
		{
			global::SciChart.Core.Utility.Touch.MotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.MotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents eventTarget = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_eventTarget, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (eventTarget);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.IReceiveMotionEvents']]"
		[Register ("unsubscribe", "(Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V", "GetUnsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler")]
		public virtual unsafe void Unsubscribe (global::SciChart.Core.Utility.Touch.IReceiveMotionEvents eventTarget)
		{
			// If an argument's static type implements both IPublishMotionEvents and
			// IReceiveMotionEvents, the C# call is ambiguous. Cast it to one interface to choose
			// which Java overload runs.
			const string __id = "unsubscribe.(Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTarget).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (eventTarget);
			}
		}

	}
}
