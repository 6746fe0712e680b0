/*
 * Lets managed subclasses take touch and generic motion events from Java: the Java side calls
 * OnTouch, OnGenericMotion, IsEnabled and ReceiveHandledEvents, and each call reaches the managed
 * override through a static callback. For each of these members, the third Register argument names
 * a static getter that builds a delegate on first use and caches it in a static field. That
 * delegate's n_ method turns the raw JNI handles back into managed wrappers and calls the abstract
 * member, so the override's result flows back to Java. Name and Tag read and write the Java side
 * directly through the shared _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
			
namespace SciChart.Core.Utility.Touch {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/touch/ReceiveMotionEventsBase", DoNotGenerateAcw=true)]
	public abstract class ReceiveMotionEventsBase : global::Java.Lang.Object, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/field[@name='TAG']"
		[Register ("TAG")]
		protected string Tag {
			// Reads the Java TAG field of this instance and turns the returned local string
			// reference into a managed string, taking over and releasing that reference.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("TAG.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Creates a Java string local reference for the new value. The finally block
				// deletes it even if setting the field fails, so no reference is leaked.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("TAG.Ljava/lang/String;", this, new JniObjectReference (native_value));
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

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper for it is needed; no
		/// Java constructor runs.
		/// </summary>
		protected ReceiveMotionEventsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ReceiveMotionEventsBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no new Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// The runtime type, not the base type, is passed so that a subclass is created from
			// the Java class registered for that subclass.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// The delegates handed to Java, one per callback. Each is built on first request and then
		/// reused, so every later lookup returns the same delegate.
		/// </summary>
		static Delegate cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		static Delegate cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		static Delegate cb_getIsEnabled;
		static Delegate cb_getReceiveHandledEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Calls the Java getName() non-virtually and converts the returned local string
				// reference into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='onGenericMotion' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		public abstract void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args);

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			// Builds the onGenericMotion delegate on first request; it wraps n_OnGenericMotion so
			// the Java runtime can call it with raw handles.
			if (cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static void n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			// DoNotTransfer is used for both handles because the references belong to the Java
			// caller, and the wrapper must not release them.
			global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			// Passes the event to whatever OnGenericMotion the managed subclass defines; any
			// result or exception flows from that override.
			__this.OnGenericMotion (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='onTouch' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		public abstract void OnTouch (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args);

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			// Works the same way as the onGenericMotion handler, but for onTouch, and caches its
			// delegate in its own field.
			if (cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static void n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			// Finds the managed object for the Java instance being called; the event arguments are
			// then wrapped the same way.
			global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnTouch (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='getIsEnabled' and count(parameter)=0]"
		public abstract bool IsEnabled {
			[Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler")]
			get;
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate GetGetIsEnabledHandler ()
		{
			// Built once and reused; the Func takes the JNI environment and instance handles and
			// returns the managed IsEnabled value to Java.
			if (cb_getIsEnabled == null)
				cb_getIsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsEnabled);
			return cb_getIsEnabled;
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static bool n_GetIsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the abstract property runs the subclass's getter, so Java sees whatever
			// state that override reports at this moment.
			return __this.IsEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.touch']/class[@name='ReceiveMotionEventsBase']/method[@name='getReceiveHandledEvents' and count(parameter)=0]"
		public abstract bool ReceiveHandledEvents {
			[Register ("getReceiveHandledEvents", "()Z", "GetGetReceiveHandledEventsHandler")]
			get;
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static Delegate GetGetReceiveHandledEventsHandler ()
		{
			// Caches the ReceiveHandledEvents callback on first request, just as the IsEnabled
			// handler does.
			if (cb_getReceiveHandledEvents == null)
				cb_getReceiveHandledEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReceiveHandledEvents);
			return cb_getReceiveHandledEvents;
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		static bool n_GetReceiveHandledEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned value goes straight back to the Java caller as a JNI boolean.
			return __this.ReceiveHandledEvents;
		}

		/// <summary>
		/// Ties this managed type to its Java class name; the constructors, the TAG field access,
		/// getName and the class handle all use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/touch/ReceiveMotionEventsBase", typeof (ReceiveMotionEventsBase));
	}
}
