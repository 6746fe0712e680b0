/*
 * Abstract managed base for a Java touch modifier that handles touch-down, move and up separately
 * for master and slave cases, with each handler receiving the touch position as a PointF. ClearAll
 * and the six touch handlers are abstract here. Each one is tied by its Register attribute to a
 * lazily cached delegate and a static n_ callback, so a call made on the Java side is turned into
 * a call on the managed subclass's implementation. IsEnabledAt and UpdateCurrentPoint are virtual:
 * by default they forward to the Java implementation, and the same callback pattern lets a
 * subclass override them. A concrete subclass must implement all seven abstract members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/MasterSlaveTouchModifierBase", DoNotGenerateAcw=true)]
	public abstract class MasterSlaveTouchModifierBase : global::SciChart.Charting.Modifiers.TouchModifierBase {

		/// <summary>
		/// JNI lookup table for this Java class; `new` hides TouchModifierBase's table, so the
		/// calls made here resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/MasterSlaveTouchModifierBase", typeof (MasterSlaveTouchModifierBase));

		/// <summary>
		/// Raw class handle from _members, kept consistent with JniPeerMembers and ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values are read from _members, so they name this Java class and this
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object as transfer directs, without creating a new one; used when
		/// a Java instance is mapped to a managed subclass.
		/// </summary>
		protected MasterSlaveTouchModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Because the type is abstract, this runs only as part of constructing a subclass.
		/// GetType() below then gives that subclass, so the Java object is created for the
		/// subclass's type.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MasterSlaveTouchModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so the wrapper never ends up
			// with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes null as the argument buffer because the Java constructor is ()V and takes no
			// parameters.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the returned local reference; the handle must be set
			// before FinishCreateInstance runs, because that step uses this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to clearAll; it is built on first request by
		/// GetClearAllHandler and reused afterwards.
		/// </summary>
		static Delegate cb_clearAll;
#pragma warning disable 0169
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of the caller's reference and runs
		/// the subclass's ClearAll.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here, so no managed path forwards this call to Java. Each subclass decides what
		/// clearing means, and Java reaches that code through GetClearAllHandler.
		/// </summary>
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		protected abstract void ClearAll ();

		/// <summary>
		/// Cached delegate for the master touch-down callback; it stays null until its handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchDownEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Maps both JNI references to managed objects without owning them. A null point from Java
		/// becomes a null PointF and is passed on unchanged.
		/// </summary>
		static void n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleMasterTouchDownEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Receives the position of a touch-down in the master case; the subclass implementation is
		/// the only code that runs here.
		/// </summary>
		[Register ("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected abstract void HandleMasterTouchDownEvent (global::Android.Graphics.PointF point);

		static Delegate cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Same mapping as the touch-down callback, with the result routed to the master move
		/// handler.
		/// </summary>
		static void n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleMasterTouchMoveEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Called for each touch move in the master case, with the current position.
		/// </summary>
		[Register ("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected abstract void HandleMasterTouchMoveEvent (global::Android.Graphics.PointF point);

		static Delegate cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Same mapping pattern, with the result routed to the master touch-up handler.
		/// </summary>
		static void n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleMasterTouchUpEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Receives the position where a master touch ends.
		/// </summary>
		[Register ("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected abstract void HandleMasterTouchUpEvent (global::Android.Graphics.PointF point);

		/// <summary>
		/// Cached delegate for the slave touch-down callback, created lazily like the master
		/// delegates.
		/// </summary>
		static Delegate cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchDownEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Mirrors the master touch-down callback but calls the slave handler, so a subclass can
		/// treat the two sides differently.
		/// </summary>
		static void n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleSlaveTouchDownEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slave counterpart of HandleMasterTouchDownEvent; it receives the down position in the
		/// same PointF form.
		/// </summary>
		[Register ("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected abstract void HandleSlaveTouchDownEvent (global::Android.Graphics.PointF point);

		static Delegate cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Maps the peer and the point exactly as the master move callback does, then calls the
		/// slave move handler.
		/// </summary>
		static void n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleSlaveTouchMoveEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slave counterpart of HandleMasterTouchMoveEvent.
		/// </summary>
		[Register ("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected abstract void HandleSlaveTouchMoveEvent (global::Android.Graphics.PointF point);

		static Delegate cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Same mapping, with the result sent to the slave touch-up handler.
		/// </summary>
		static void n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleSlaveTouchUpEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slave counterpart of HandleMasterTouchUpEvent; it receives the position where the slave
		/// touch ends.
		/// </summary>
		[Register ("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected abstract void HandleSlaveTouchUpEvent (global::Android.Graphics.PointF point);

		/// <summary>
		/// Cached delegate for Java calls to isEnabledAt; its Func type carries the bool argument
		/// and the bool result.
		/// </summary>
		static Delegate cb_isEnabledAt_Landroid_graphics_PointF_Z;
#pragma warning disable 0169
		static Delegate GetIsEnabledAt_Landroid_graphics_PointF_ZHandler ()
		{
			if (cb_isEnabledAt_Landroid_graphics_PointF_Z == null)
				cb_isEnabledAt_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_IsEnabledAt_Landroid_graphics_PointF_Z);
			return cb_isEnabledAt_Landroid_graphics_PointF_Z;
		}

		/// <summary>
		/// isMaster arrives as a plain bool and is forwarded as it is; only the point needs mapping
		/// to a managed PointF.
		/// </summary>
		static bool n_IsEnabledAt_Landroid_graphics_PointF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_point, bool isMaster)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so an override decides the result that Java
			// receives.
			bool __ret = __this.IsEnabledAt (point, isMaster);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// By default this defers to the Java implementation; an override can make the answer
		/// depend on where the touch is and on whether it is the master case.
		/// </summary>
		[Register ("isEnabledAt", "(Landroid/graphics/PointF;Z)Z", "GetIsEnabledAt_Landroid_graphics_PointF_ZHandler")]
		protected virtual unsafe bool IsEnabledAt (global::Android.Graphics.PointF point, bool isMaster)
		{
			const string __id = "isEnabledAt.(Landroid/graphics/PointF;Z)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null point is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			__args [1] = new JniArgumentValue (isMaster);
			// Returns the Java boolean directly, with no conversion.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to updateCurrentPoint, built lazily by the getter below.
		/// </summary>
		static Delegate cb_updateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
		static Delegate GetUpdateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
		{
			if (cb_updateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
				cb_updateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
			return cb_updateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
		}

		/// <summary>
		/// Maps the point and the touch arguments to managed objects without owning either one. A
		/// null handle from Java maps to null.
		/// </summary>
		static void n_UpdateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentPoint, IntPtr native_args)
		{
			global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.MasterSlaveTouchModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF currentPoint = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_currentPoint, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override receives both the point and the
			// event arguments.
			__this.UpdateCurrentPoint (currentPoint, args);
		}
#pragma warning restore 0169

		/// <summary>
		/// By default this forwards the point and the event arguments to the Java implementation in
		/// signature order; subclasses may override it.
		/// </summary>
		[Register ("updateCurrentPoint", "(Landroid/graphics/PointF;Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetUpdateCurrentPoint_Landroid_graphics_PointF_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
		protected virtual unsafe void UpdateCurrentPoint (global::Android.Graphics.PointF currentPoint, global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
		{
			const string __id = "updateCurrentPoint.(Landroid/graphics/PointF;Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Each object argument becomes a JNI reference, and a null argument becomes
			// IntPtr.Zero.
			__args [0] = new JniArgumentValue ((currentPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentPoint).Handle);
			__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			// Invoked as a virtual Java method, because managed subclasses can override it through
			// the callback registered above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
