/*
 * Lets managed code drive the Java implementation of an abstract pie chart touch modifier that
 * splits touches into master and slave down, move and up events, plus a clear step. Each override
 * builds a JNI method key, packs any PointF argument as a raw JNI handle, and dispatches through
 * the shared static _members table to the Java object's own method. The class keeps no state
 * beyond that table, and its only constructor wraps an existing Java reference.
 */
using Android.Runtime;
using System;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// DoNotGenerateAcw=true ties this type to the Java class name without emitting a Java callable
	/// wrapper for it, so Java never instantiates it directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/PieChartMasterSlaveTouchModifierBase", DoNotGenerateAcw=true)]
	internal class PieChartMasterSlaveTouchModifierBaseInvoker : SciChart.Charting.Modifiers.PieChartMasterSlaveTouchModifierBase {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is this invoker class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type and shared by every instance; method IDs looked up through the __id
		/// keys are cached here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/modifiers/PieChartMasterSlaveTouchModifierBase", typeof (PieChartMasterSlaveTouchModifierBaseInvoker));

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the runtime how to treat ownership of
		/// the JNI reference it receives.
		/// </summary>
		public PieChartMasterSlaveTouchModifierBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		[global::Android.Runtime.Register ("clearAll", "()V", "GetClearAllHandler")]
		protected override unsafe void ClearAll ()
		{
			// The key is method name plus JNI signature; "()V" means no parameters and a void
			// return, so the argument pointer passed below is null.
			const string __id = "clearAll.()V";
			// Dispatches virtually on the Java object, so the concrete Java subclass's clearAll
			// runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}


		[global::Android.Runtime.Register ("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchDownEvent (global::Android.Graphics.PointF point)
		{

			const string __id = "handleMasterTouchDownEvent.(Landroid/graphics/PointF;)V";
			// A one-slot argument buffer on the stack avoids a heap allocation and is why the
			// method is marked unsafe.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null point is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// handle of the underlying Java PointF is passed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Only the raw handle went into the buffer, so this keeps point reachable until the
			// Java call returns; without it point could be collected and its handle released
			// mid-call.
			GC.KeepAlive (point);
		}


		[global::Android.Runtime.Register ("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchMoveEvent (global::Android.Graphics.PointF point)
		{

			const string __id = "handleMasterTouchMoveEvent.(Landroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Same null-to-IntPtr.Zero conversion as the down handler.
			__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}


		[global::Android.Runtime.Register ("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchUpEvent (global::Android.Graphics.PointF point)
		{

			const string __id = "handleMasterTouchUpEvent.(Landroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Ends the master sequence's handle lifetime in the same way as the other handlers.
			GC.KeepAlive (point);
		}


		[global::Android.Runtime.Register ("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchDownEvent (global::Android.Graphics.PointF point)
		{

			// Slave handlers share the master signature, one android.graphics.PointF and void
			// return; only the Java method name differs.
			const string __id = "handleSlaveTouchDownEvent.(Landroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}


		[global::Android.Runtime.Register ("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchMoveEvent (global::Android.Graphics.PointF point)
		{

			const string __id = "handleSlaveTouchMoveEvent.(Landroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}


		[global::Android.Runtime.Register ("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchUpEvent (global::Android.Graphics.PointF point)
		{

			const string __id = "handleSlaveTouchUpEvent.(Landroid/graphics/PointF;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps point alive across the Java call, as in every handler above.
			GC.KeepAlive (point);
		}

	}
}
