/*
 * Gives Java objects of the abstract MasterSlaveTouchModifierBase a concrete managed wrapper so
 * they can be used from C#. Each overridden abstract member builds its JNI arguments and forwards
 * them to the Java method of the same name through the shared _members lookup. The behaviour
 * therefore comes from whatever Java class the wrapped instance really is. The touch handlers come
 * in a master set and a slave set of down, move and up, each taking one PointF.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers {
	/// <summary>
	/// The JNI class name must match the one given to _members. DoNotGenerateAcw tells the Android
	/// build not to create a Java callable wrapper, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/MasterSlaveTouchModifierBase", DoNotGenerateAcw=true)]
	internal class MasterSlaveTouchModifierBaseInvoker : MasterSlaveTouchModifierBase {
		/// <summary>
		/// Resolves method IDs against the Java class once and caches them for every call below;
		/// its ManagedPeerType is this invoker type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/MasterSlaveTouchModifierBase", typeof (MasterSlaveTouchModifierBaseInvoker));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference and later releases it.
		/// </summary>
		public MasterSlaveTouchModifierBaseInvoker ( global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// InvokeAbstractVoidMethod dispatches on the Java object's runtime class, so the concrete
		/// Java subclass's clearAll runs; the null means the call has no arguments.
		/// </summary>
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		protected override unsafe void ClearAll ()
		{
			const string __id = "clearAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchDownEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleMasterTouchDownEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null point is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps point reachable until the Java call has returned, so its handle cannot be
			// released during the call.
			global::System.GC.KeepAlive (point);
		}

		/// <summary>
		/// Same marshalling as the down handler: one PointF handle, abstract dispatch, then
		/// KeepAlive.
		/// </summary>
		[Register ("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchMoveEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleMasterTouchMoveEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (point);
		}

		/// <summary>
		/// Same one-argument pattern, for the master up event.
		/// </summary>
		[Register ("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchUpEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleMasterTouchUpEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (point);
		}

		/// <summary>
		/// The slave handlers mirror the master ones; only the Java method name in __id differs.
		/// </summary>
		[Register ("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchDownEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleSlaveTouchDownEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (point);
		}

		/// <summary>
		/// Forwards the slave move point exactly as the master move handler does.
		/// </summary>
		[Register ("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchMoveEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleSlaveTouchMoveEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (point);
		}

		/// <summary>
		/// Last slave handler; a null point again reaches Java as null.
		/// </summary>
		[Register ("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchUpEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleSlaveTouchUpEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (point);
		}
	}
}
