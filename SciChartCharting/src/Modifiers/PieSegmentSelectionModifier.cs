/*
 * Exposes a Java pie-chart segment selection modifier to C# and lets C# subclasses override parts
 * of its Java behaviour. Calls from C# pack their arguments into JNI values and invoke the Java
 * method through the shared _members table, using its name and descriptor. Calls from Java go the
 * other way: each static n_ method, found through the handler named in a Register attribute, turns
 * the raw handles back into managed wrappers and calls the matching C# virtual. Every member works
 * on the Java instance that one of the two constructors attaches to this wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Core.Common;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// Binds this C# type to the named Java class; DoNotGenerateAcw tells the Android build not to
	/// emit a Java wrapper class for this type, because the Java class already exists.
	/// </summary>
	[Register ("com/scichart/charting/modifiers/PieSegmentSelectionModifier", DoNotGenerateAcw=true)]
	public class PieSegmentSelectionModifier : global::SciChart.Charting.Modifiers.PieChartMasterSlaveTouchModifierBase
	{
		/// <summary>
		/// Shared per-type cache of the Java class reference and of method IDs, keyed by the
		/// "name.descriptor" strings used below; every call in this class goes through it, so it
		/// must be initialised before any instance method runs, which a static readonly field
		/// guarantees.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/PieSegmentSelectionModifier", typeof (PieSegmentSelectionModifier));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type rather than looked up
		/// again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member cache, so base-class code resolves methods against
		/// this Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the interop layer tell whether the current object is
		/// exactly this type or a C# subclass, which decides between virtual and nonvirtual Java
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance, for example when GetObject in the
		/// n_ callbacks meets a Java object with no managed peer yet; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected PieSegmentSelectionModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the clearAll callback; created on first request and reused
		/// afterwards so the same native entry point is handed to the runtime each time.
		/// </summary>
		static Delegate cb_clearAll;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate; JNINativeWrapper.CreateDelegate wraps n_ClearAll so a
		/// managed exception is marshalled instead of unwinding through native frames.
		/// </summary>
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Entry point for Java calling clearAll on an instance whose managed type overrides it;
		/// the arguments are the JNI environment and the Java this reference.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame; the wrapper
			// must not delete it.
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a C# subclass override of ClearAll runs here.
			__this.ClearAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java clearAll with descriptor ()V, no arguments and no result; it overrides the
		/// base type's member of the same Java method.
		/// </summary>
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		protected override unsafe void ClearAll ()
		{
			const string __id = "clearAll.()V";
			// InvokeVirtualVoidMethod makes a normal virtual Java call when the object is exactly
			// this type, and a nonvirtual call to this class's Java implementation when it is a C#
			// subclass, so a subclass override that calls base does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Same lazy callback cache as for clearAll, here for deselectAll.
		/// </summary>
		static Delegate cb_deselectAll;
#pragma warning disable 0169
		static Delegate GetDeselectAllHandler ()
		{
			if (cb_deselectAll == null)
				cb_deselectAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeselectAll);
			return cb_deselectAll;
		}

		/// <summary>
		/// Java-to-C# path for deselectAll, resolving the managed peer and calling its virtual
		/// DeselectAll.
		/// </summary>
		static void n_DeselectAll (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeselectAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike ClearAll this is declared virtual here, so subclasses of this class are its first
		/// overriders on the C# side.
		/// </summary>
		[Register ("deselectAll", "()V", "GetDeselectAllHandler")]
		protected virtual unsafe void DeselectAll ()
		{
			const string __id = "deselectAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for the master touch-down handler; its Action shape has one
		/// extra IntPtr for the PointF argument.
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
		/// Resolves both the modifier and the PointF from their Java handles before dispatching;
		/// neither wrapper takes ownership of the caller's references.
		/// </summary>
		static void n_HandleMasterTouchDownEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleMasterTouchDownEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// The master and slave touch down, move and up overrides that follow all share this
		/// pattern: one PointF argument, no result.
		/// </summary>
		[Register ("handleMasterTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchDownEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleMasterTouchDownEvent.(Landroid/graphics/PointF;)V";
			// Argument buffer lives on the stack for just this call; one slot matches the single
			// PointF parameter in the descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null point becomes a zero handle, which Java receives as null; otherwise the
			// wrapper's existing JNI handle is passed without a new reference.
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed PointF reachable until the Java call returns, so its handle cannot
			// be released by a collection in the middle of the call.
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Callback cache for the master touch-move handler, built on first use like the others.
		/// </summary>
		static Delegate cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchMoveEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java-to-C# path for master touch-move events, passing the resolved point to the virtual
		/// method.
		/// </summary>
		static void n_HandleMasterTouchMoveEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleMasterTouchMoveEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a master touch-move point to Java; same null handling and KeepAlive rule as the
		/// touch-down case.
		/// </summary>
		[Register ("handleMasterTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchMoveEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleMasterTouchMoveEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Callback cache for the master touch-up handler.
		/// </summary>
		static Delegate cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ == null)
				cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_);
			return cb_handleMasterTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java-to-C# path for master touch-up events.
		/// </summary>
		static void n_HandleMasterTouchUpEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleMasterTouchUpEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a master touch-up point to Java.
		/// </summary>
		[Register ("handleMasterTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleMasterTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleMasterTouchUpEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleMasterTouchUpEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Callback cache for the slave touch-down handler; the slave handlers mirror the master
		/// ones in shape.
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
		/// Java-to-C# path for slave touch-down events.
		/// </summary>
		static void n_HandleSlaveTouchDownEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleSlaveTouchDownEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a slave touch-down point to Java.
		/// </summary>
		[Register ("handleSlaveTouchDownEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchDownEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchDownEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleSlaveTouchDownEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Callback cache for the slave touch-move handler.
		/// </summary>
		static Delegate cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchMoveEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java-to-C# path for slave touch-move events.
		/// </summary>
		static void n_HandleSlaveTouchMoveEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleSlaveTouchMoveEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a slave touch-move point to Java.
		/// </summary>
		[Register ("handleSlaveTouchMoveEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchMoveEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchMoveEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleSlaveTouchMoveEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Callback cache for the slave touch-up handler.
		/// </summary>
		static Delegate cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ == null)
				cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_);
			return cb_handleSlaveTouchUpEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java-to-C# path for slave touch-up events.
		/// </summary>
		static void n_HandleSlaveTouchUpEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.HandleSlaveTouchUpEvent (point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a slave touch-up point to Java.
		/// </summary>
		[Register ("handleSlaveTouchUpEvent", "(Landroid/graphics/PointF;)V", "GetHandleSlaveTouchUpEvent_Landroid_graphics_PointF_Handler")]
		protected override unsafe void HandleSlaveTouchUpEvent (global::Android.Graphics.PointF point)
		{
			const string __id = "handleSlaveTouchUpEvent.(Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (point);
		}

		/// <summary>
		/// Callback cache for isHitPointValid; its Func shape returns bool, matching the Java
		/// boolean result.
		/// </summary>
		static Delegate cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
#pragma warning disable 0169
		static Delegate GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler ()
		{
			if (cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ == null)
				cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_);
			return cb_isHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
		}

		/// <summary>
		/// Returns the C# override's answer straight back to Java as the boolean result of the Java
		/// call.
		/// </summary>
		static bool n_IsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			return __this.IsHitPointValid (hitTestInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java isHitPointValid, descriptor ending in Z for a boolean result; a subclass
		/// can override it to change which hit-test results count.
		/// </summary>
		[Register ("isHitPointValid", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)Z", "GetIsHitPointValid_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler")]
		protected virtual unsafe bool IsHitPointValid (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo)
		{
			const string __id = "isHitPointValid.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null hitTestInfo is sent as a Java null; this parameter is a class type, so its
			// Handle is read without the cast the interface-typed parameters need.
			__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : hitTestInfo.Handle);
			// The boolean is read before KeepAlive and returned afterwards, so the argument stays
			// reachable for the whole call.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (hitTestInfo);
			return __rm;
		}

		/// <summary>
		/// Callback cache for isSeriesValid, returning bool like isHitPointValid.
		/// </summary>
		static Delegate cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		static bool n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject can hand back an interface-typed wrapper here, because the Java argument
			// is declared as the IPieRenderableSeries interface.
			global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			return __this.IsSeriesValid (series);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java isSeriesValid; subclasses can override it to say which series the modifier
		/// accepts.
		/// </summary>
		[Register ("isSeriesValid", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z", "GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		protected virtual unsafe bool IsSeriesValid (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series)
		{
			const string __id = "isSeriesValid.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface value is cast to Java.Lang.Object to reach its handle, since interface
			// bindings carry no Handle member of their own.
			__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (series);
			return __rm;
		}

		/// <summary>
		/// Callback cache for trySetStyle, which takes one segment and returns nothing.
		/// </summary>
		static Delegate cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_;
#pragma warning disable 0169
		static Delegate GetTrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_Handler ()
		{
			if (cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_ == null)
				cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_);
			return cb_trySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_;
		}

		/// <summary>
		/// Java-to-C# path for trySetStyle, resolving the segment wrapper before calling the
		/// virtual method.
		/// </summary>
		static void n_TrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segment)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment segment = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment> (native_segment, JniHandleOwnership.DoNotTransfer);
			__this.TrySetStyle (segment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java trySetStyle; subclasses can override it to change how a segment's style is
		/// applied.
		/// </summary>
		[Register ("trySetStyle", "(Lcom/scichart/charting/visuals/renderableSeries/IPieSegment;)V", "GetTrySetStyle_Lcom_scichart_charting_visuals_renderableSeries_IPieSegment_Handler")]
		protected virtual unsafe void TrySetStyle (global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment segment)
		{
			const string __id = "trySetStyle.(Lcom/scichart/charting/visuals/renderableSeries/IPieSegment;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((segment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segment).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (segment);
		}

		/// <summary>
		/// Callback cache for the (List, float, float) overload of updateSeriesInfos; the two float
		/// parameters pass through as plain values.
		/// </summary>
		static Delegate cb_updateSeriesInfos_Ljava_util_List_FF;
#pragma warning disable 0169
		static Delegate GetUpdateSeriesInfos_Ljava_util_List_FFHandler ()
		{
			if (cb_updateSeriesInfos_Ljava_util_List_FF == null)
				cb_updateSeriesInfos_Ljava_util_List_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_UpdateSeriesInfos_Ljava_util_List_FF);
			return cb_updateSeriesInfos_Ljava_util_List_FF;
		}

		/// <summary>
		/// x and y arrive as plain floats and need no conversion; only the list handle is wrapped.
		/// </summary>
		static void n_UpdateSeriesInfos_Ljava_util_List_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfos, float x, float y)
		{
			global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.PieSegmentSelectionModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as an IList without taking ownership, so changes
			// made through it act on the Java list the caller passed.
			global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> seriesInfos = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo>.FromJniHandle (native_seriesInfos, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSeriesInfos (seriesInfos, x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// Style for selected segments, read and written through Java accessors; the property is
		/// not virtual, so it gives C# subclasses no override hook.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IStyle SelectedSegmentStyle {
			[Register ("getSelectedSegmentStyle", "()Lcom/scichart/charting/visuals/renderableSeries/IStyle;", "GetGetSelectedSegmentStyleHandler")]
			get {
				const string __id = "getSelectedSegmentStyle.()Lcom/scichart/charting/visuals/renderableSeries/IStyle;";
				// Nonvirtual call: always runs this class's Java getter, never a subclass override
				// of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands ownership of the returned local reference to the wrapper,
				// so it is released without a separate DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter counterpart; a null value is passed to Java as null.
			[Register ("setSelectedSegmentStyle", "(Lcom/scichart/charting/visuals/renderableSeries/IStyle;)V", "GetSetSelectedSegmentStyle_Lcom_scichart_charting_visuals_renderableSeries_IStyle_Handler")]
			set {
				const string __id = "setSelectedSegmentStyle.(Lcom/scichart/charting/visuals/renderableSeries/IStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Nonvirtual for the same reason as the getter.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Registered with an empty handler name, so this overload has no Java-to-C# callback and
		/// cannot be overridden from C#; it always calls the Java code directly.
		/// </summary>
		[Register ("updateSeriesInfos", "(Ljava/util/List;Lcom/scichart/core/common/Action2;)V", "")]
		protected unsafe void UpdateSeriesInfos (global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> seriesInfos, global::SciChart.Core.Common.IAction2 hitTestMethod)
		{
			const string __id = "updateSeriesInfos.(Ljava/util/List;Lcom/scichart/core/common/Action2;)V";
			// Obtains a local JNI reference that stands for the managed list; it is released in
			// the finally block.
			IntPtr native_seriesInfos = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo>.ToLocalJniHandle (seriesInfos);
			// The try block makes sure the local reference is freed even if the Java call throws;
			// leaked local references pile up in the current JNI frame.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_seriesInfos);
				// hitTestMethod is interface-typed, so it is cast to reach its handle; null
				// becomes a Java null.
				__args [1] = new JniArgumentValue ((hitTestMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestMethod).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the list reference made above, then keeps both managed arguments
				// reachable until after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_seriesInfos);
				global::System.GC.KeepAlive (seriesInfos);
				global::System.GC.KeepAlive (hitTestMethod);
			}
		}

		/// <summary>
		/// Virtual overload taking touch coordinates; Java calls to it on a C# subclass come back
		/// through n_UpdateSeriesInfos_Ljava_util_List_FF.
		/// </summary>
		[Register ("updateSeriesInfos", "(Ljava/util/List;FF)V", "GetUpdateSeriesInfos_Ljava_util_List_FFHandler")]
		protected virtual unsafe void UpdateSeriesInfos (global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> seriesInfos, float x, float y)
		{
			const string __id = "updateSeriesInfos.(Ljava/util/List;FF)V";
			// Same list handling as the other overload: one local reference, created here and
			// freed in finally.
			IntPtr native_seriesInfos = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo>.ToLocalJniHandle (seriesInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_seriesInfos);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Virtual rather than nonvirtual dispatch, so a Java subclass override of this
				// overload is honoured when the object is exactly this type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_seriesInfos);
				global::System.GC.KeepAlive (seriesInfos);
			}
		}

		/// <summary>
		/// Parameterless constructor bound to the Java ()V constructor; the base call passes no
		/// handle, so the Java instance is created below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieSegmentSelectionModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a handle is already attached, so a second Java object is never
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance is given the runtime type, so a C# subclass gets an instance of
			// the Java class registered for that subclass rather than of this one.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance, so callbacks the Java
			// constructor makes into overridden methods can already find this wrapper;
			// TransferLocalRef gives the wrapper ownership of the new reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the instance allocated above, completing creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
