/*
 * Exposes the Java class TouchModifierBase to managed code and lets managed subclasses override
 * its four touch callbacks. Calls from managed code go through the protected virtual OnTouchDown,
 * OnTouchMove, OnTouchUp and OnTouchCancel, which invoke the Java methods over JNI. Calls from
 * Java into an overriding subclass arrive through the static n_ methods. The delegates for those
 * n_ methods are built once by the Get…Handler methods named in each Register attribute. Every
 * callback passes back the bool the Java side or the override produces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TouchModifierBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/TouchModifierBase", DoNotGenerateAcw=true)]
	public class TouchModifierBase : global::SciChart.Charting.Modifiers.ChartModifierBase
	{
		/// <summary>
		/// Lookup table for the Java TouchModifierBase class, used for the constructor and all four
		/// instance method calls below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/TouchModifierBase", typeof (TouchModifierBase));

		/// <summary>
		/// JNI class handle for TouchModifierBase, read from the lookup table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type bound here. A
		/// managed subclass differs from ThresholdType, which is how JNI dispatch knows to reach
		/// this class's Java code non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when Java hands over an existing TouchModifierBase. It is
		/// protected so managed subclasses can chain to it from their own activation constructor.
		/// </summary>
		protected TouchModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TouchModifierBase']/constructor[@name='TouchModifierBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TouchModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this instance, for example
			// when the runtime builds the managed side of an object created from Java. In that
			// case a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than TouchModifierBase makes a managed subclass get an
			// instance of its own Java counterpart class, whose overridden methods route back to
			// the n_ callbacks.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before FinishCreateInstance so that callbacks raised by the Java
			// constructor can find this managed instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls of onTouchCancel. It is created on first request and kept in a
		/// static field, so it stays reachable while Java holds its native function pointer.
		/// </summary>
		static Delegate cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on OnTouchCancel; the runtime calls it when
		/// registering native methods for a subclass that overrides OnTouchCancel. The Func shape
		/// mirrors the native entry: JNIEnv pointer, Java this, the args handle, and a bool result.
		/// </summary>
		static Delegate GetOnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}
#pragma warning restore 0169

		static bool n_OnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			// DoNotTransfer is used because both references belong to the Java caller's frame, and
			// JNI releases them when the call returns.
			global::SciChart.Charting.Modifiers.TouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override handles the event and its bool goes back to
			// Java.
			return __this.OnTouchCancel (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TouchModifierBase']/method[@name='onTouchCancel' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onTouchCancel", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchCancel_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		protected virtual unsafe bool OnTouchCancel (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			// The key is onTouchCancel plus a signature taking ModifierTouchEventArgs and
			// returning boolean (Z).
			const string __id = "onTouchCancel.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null args is sent to Java as a null reference instead of being rejected here.
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				// For a plain TouchModifierBase this calls the Java method virtually. For a
				// managed subclass it calls this class's Java method non-virtually, so
				// base.OnTouchCancel inside an override reaches the Java implementation instead of
				// recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the args wrapper alive until the JNI call returns, so a collection cannot
				// release its Java reference mid-call.
				global::System.GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// onTouchDown, onTouchMove and onTouchUp repeat the onTouchCancel pattern: a cached
		/// delegate, a handler getter, an n_ entry point and a virtual invoke. Only the Java method
		/// name in the keys and signatures changes.
		/// </summary>
		static Delegate cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}
#pragma warning restore 0169

		static bool n_OnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::SciChart.Charting.Modifiers.TouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			// A Java onTouchDown call lands here and is forwarded to the possibly overridden
			// OnTouchDown.
			return __this.OnTouchDown (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TouchModifierBase']/method[@name='onTouchDown' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onTouchDown", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchDown_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		protected virtual unsafe bool OnTouchDown (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			const string __id = "onTouchDown.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				// The Java boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (args);
			}
		}

		static Delegate cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}
#pragma warning restore 0169

		static bool n_OnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::SciChart.Charting.Modifiers.TouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			// A Java onTouchMove call is forwarded to the possibly overridden OnTouchMove.
			return __this.OnTouchMove (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TouchModifierBase']/method[@name='onTouchMove' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onTouchMove", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchMove_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		protected virtual unsafe bool OnTouchMove (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			const string __id = "onTouchMove.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				// Same dispatch rule as OnTouchCancel: non-virtual on this class when a managed
				// subclass calls base.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (args);
			}
		}

		static Delegate cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_onTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}
#pragma warning restore 0169

		static bool n_OnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::SciChart.Charting.Modifiers.TouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			// A Java onTouchUp call is forwarded to the possibly overridden OnTouchUp.
			return __this.OnTouchUp (args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='TouchModifierBase']/method[@name='onTouchUp' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
		[Register ("onTouchUp", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z", "GetOnTouchUp_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		protected virtual unsafe bool OnTouchUp (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			const string __id = "onTouchUp.(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the args wrapper alive until onTouchUp has returned.
				global::System.GC.KeepAlive (args);
			}
		}

	}
}
