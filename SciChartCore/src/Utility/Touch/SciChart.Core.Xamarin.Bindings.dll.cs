using System;
using Android.Runtime;
using Java.Interop;
namespace SciChart.Core.Utility.Touch {
	[Register("com/scichart/core/utility/touch/IReceiveMotionEvents", DoNotGenerateAcw=true)]
	internal class IReceiveMotionEventsInvoker : Java.Lang.Object, IReceiveMotionEvents {
		IntPtr class_ref;
		public static IReceiveMotionEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IReceiveMotionEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class, so any Java object implementing it passes,
			// whatever its concrete class.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.touch.IReceiveMotionEvents"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference taken in the constructor is owned by this instance and
			// must be released exactly once; zeroing it afterwards makes a second Dispose a no-op.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/utility/touch/IReceiveMotionEvents", typeof (IReceiveMotionEventsInvoker));

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			// The class handle comes from the shared peer-member table, so it is resolved once for
			// all invokers; class_ref, by contrast, is per instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle, so a handle of the wrong
		/// Java type fails with InvalidCastException before any wrapper state is created.
		/// </summary>
		public IReceiveMotionEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies when the native frame ends, so it
			// is promoted to a global reference for the lifetime of this invoker and the local one
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getIsEnabled;
		static Delegate GetGetIsEnabledHandler ()
		{
			// The delegate is created once and cached; it is what the Java side calls when a
			// managed class overrides this member.
			if (cb_getIsEnabled == null)
				cb_getIsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsEnabled);
			return cb_getIsEnabled;
		}

		static bool n_GetIsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to the caller and must not be freed
			// by the wrapper lookup.
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}

		IntPtr id_getIsEnabled;
		public unsafe bool IsEnabled {
			get {
				// Method ids are looked up lazily on the first call and cached per instance; they
				// are resolved on the object's runtime class, which is why class_ref is kept.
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
			return JNIEnv.NewString (__this.Name);
		}

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The returned Java string is a local reference; TransferLocalRef lets GetString
				// free it after copying, and a null Java string gives null.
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
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnGenericMotion (args);
		}

		IntPtr id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		public unsafe void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			if (id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == IntPtr.Zero)
				id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNIEnv.GetMethodID (class_ref, "onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V");
			// A one-slot argument block on the stack; a null args is sent to Java as a null
			// reference.
			JValue* __args = stackalloc JValue [1];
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
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
		}

	}
}
namespace SciChart.Core.Utility.Touch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/ModifierTouchEventArgs", DoNotGenerateAcw=true)]
	public class ModifierTouchEventArgs : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/touch/ModifierTouchEventArgs", typeof (ModifierTouchEventArgs));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='e']"
		[Register ("e")]
		public global::Android.Views.MotionEvent E {
			get {
				// Each read fetches the field anew and wraps it; TransferLocalRef hands the
				// fetched local reference to the wrapper, so the caller owns no JNI reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (_members.InstanceFields.GetObjectValue ("e.Landroid/view/MotionEvent;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference is made only for the field write and always deleted
				// in finally, even if SetValue throws; the Java field keeps its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("e.Landroid/view/MotionEvent;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='isHandled']"
		[Register ("isHandled")]
		public bool IsHandled {
			get {
				// These flags are Java fields, not cached copies: a value set here is seen at once
				// by Java code reading the same event object, and vice versa.
				return _members.InstanceFields.GetBooleanValue ("isHandled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isHandled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='isInSourceBounds']"
		[Register ("isInSourceBounds")]
		public bool IsInSourceBounds {
			get {
				return _members.InstanceFields.GetBooleanValue ("isInSourceBounds.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isInSourceBounds.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='isMaster']"
		[Register ("isMaster")]
		public bool IsMaster {
			get {
				return _members.InstanceFields.GetBooleanValue ("isMaster.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isMaster.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/field[@name='source']"
		[Register ("source")]
		public global::SciChart.Core.Utility.Touch.IReceiveMotionEvents Source {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (_members.InstanceFields.GetObjectValue ("source.Lcom/scichart/core/utility/touch/IReceiveMotionEvents;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as the E setter: the local reference made for the write is released
				// whatever happens.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("source.Lcom/scichart/core/utility/touch/IReceiveMotionEvents;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected ModifierTouchEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/constructor[@name='ModifierTouchEventArgs' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModifierTouchEventArgs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a derived type is built from an existing Java object the handle is already set,
			// so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two so the managed handle is set before the Java
				// constructor finishes, letting callbacks made during construction find this
				// wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_clear;
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ModifierTouchEventArgs']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Dispatched virtually through JNI, so a Java subclass override of clear runs; managed
			// overrides reach here through GetClearHandler.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

	}
}
namespace SciChart.Core.Utility.Touch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/MotionEventManager", DoNotGenerateAcw=true)]
	public class MotionEventManager : global::Java.Lang.Object, global::SciChart.Core.Utility.Touch.IMotionEventManager {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/field[@name='TAG']"
		[Register ("TAG")]
		protected const string Tag = "MotionEventManager";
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
			// Skips Java allocation when this wrapper is being attached to an existing Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle is stored before FinishCreateInstance so the Java constructor can
				// call back into this managed object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		static Delegate GetSubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler ()
		{
			if (cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == null)
				cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_);
			return cb_subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
		}

		static void n_Subscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_target)
		{
			global::SciChart.Core.Utility.Touch.MotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.MotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IPublishMotionEvents source = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IPublishMotionEvents> (native_source, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_target, JniHandleOwnership.DoNotTransfer);
			// Java calls land here only when a managed subclass overrides Subscribe; the arguments
			// are borrowed references and are not freed here.
			__this.Subscribe (source, target);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='com.scichart.core.utility.touch.IPublishMotionEvents'] and parameter[2][@type='com.scichart.core.utility.touch.IReceiveMotionEvents']]"
		[Register ("subscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V", "GetSubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler")]
		public virtual unsafe void Subscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents source, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target)
		{
			const string __id = "subscribe.(Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V";
			try {
				// The arguments live in stack memory owned by this frame, so the Java call must
				// complete before return; a null source or target is passed as a null Java
				// reference rather than throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so the
				// collector cannot finalize them and release the handles read for the argument
				// array while Java still uses them.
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

		static void n_Unsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventSource)
		{
			global::SciChart.Core.Utility.Touch.MotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.MotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IPublishMotionEvents eventSource = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IPublishMotionEvents> (native_eventSource, JniHandleOwnership.DoNotTransfer);
			// Both unsubscribe overloads share this managed name; the static type of eventSource
			// selects the publisher overload.
			__this.Unsubscribe (eventSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.IPublishMotionEvents']]"
		[Register ("unsubscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;)V", "GetUnsubscribe_Lcom_scichart_core_utility_touch_IPublishMotionEvents_Handler")]
		public virtual unsafe void Unsubscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents eventSource)
		{
			const string __id = "unsubscribe.(Lcom/scichart/core/utility/touch/IPublishMotionEvents;)V";
			try {
				// Overloads of unsubscribe differ only by parameter type, so the JNI signature in
				// the id string is what picks the Java overload; the two must stay in step with
				// the C# parameter type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventSource).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same reason as in Subscribe: the wrapper must outlive the Java call that
				// received its raw handle.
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

		static void n_Unsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventTarget)
		{
			global::SciChart.Core.Utility.Touch.MotionEventManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.MotionEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.IReceiveMotionEvents eventTarget = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_eventTarget, JniHandleOwnership.DoNotTransfer);
			// The static type of eventTarget selects the receiver overload.
			__this.Unsubscribe (eventTarget);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='MotionEventManager']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.IReceiveMotionEvents']]"
		[Register ("unsubscribe", "(Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V", "GetUnsubscribe_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler")]
		public virtual unsafe void Unsubscribe (global::SciChart.Core.Utility.Touch.IReceiveMotionEvents eventTarget)
		{
			// This id must name the IReceiveMotionEvents overload; reusing the publisher signature
			// would call the wrong Java method.
			const string __id = "unsubscribe.(Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTarget).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the target wrapper alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (eventTarget);
			}
		}

	}
}
