/*
 * Mirrors the Java horizontally stacked rollover tooltip, which is built from one
 * StackedSeriesInfo and exposes methods for producing a tooltip for a stacked series, drawing its
 * overlay, placing and removing it in a view container, layout, colors and point-driven updates.
 * Each public override packs its arguments into a stack-allocated JNI array and calls the Java
 * method through the static _members table. For each method, a Get…Handler connector builds and
 * caches a delegate around the matching n_ callback, so Java calls come back into the managed
 * override. Object arguments cross as JNI handles, with null sent as IntPtr.Zero, and the wrappers
 * are kept alive until each call returns.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='HorizontallyStackedSeriesRolloverTooltip']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/HorizontallyStackedSeriesRolloverTooltip", DoNotGenerateAcw=true)]
	public class HorizontallyStackedSeriesRolloverTooltip : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase {

		/// <summary>
		/// One cache per Java method that managed code can override. Each stays null until its
		/// connector first runs, then holds the delegate for every instance, so Java's native
		/// pointer into it stays valid.
		/// </summary>
		static Delegate cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
		static Delegate cb_invalidate;
		static Delegate cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		static Delegate cb_requestLayout;
		static Delegate cb_setTooltipBackgroundColor_I;
		static Delegate cb_setTooltipStroke_I;
		static Delegate cb_setTooltipTextColor_I;
		static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		/// <summary>
		/// Adapts the base class's untyped Func to the typed overload. The argument is cast to
		/// IStackedRenderableSeries, which throws InvalidCastException if the wrapper does not
		/// implement it. The result is cast back to Java.Lang.Object, and null stays null in both
		/// directions.
		/// </summary>
		public override global::Java.Lang.Object Func (global::Java.Lang.Object arg) {
			var __u0 = (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries) arg;
			var __rm = Func (__u0);
			return (global::Java.Lang.Object) __rm;
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report this binding's Java class and managed type to the base Java.Lang.Object plumbing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java instance of this class already exists and only needs a
		/// managed wrapper; transfer says whether the reference is taken over.
		/// </summary>
		protected HorizontallyStackedSeriesRolloverTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='HorizontallyStackedSeriesRolloverTooltip']/constructor[@name='HorizontallyStackedSeriesRolloverTooltip' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.StackedSeriesInfo']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V", "")]
		public unsafe HorizontallyStackedSeriesRolloverTooltip (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo? seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created this object first, so the constructor only
			// attaches the peer and allocates nothing.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The constructor key is just the JNI signature: one StackedSeriesInfo argument,
			// returning void.
			const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			// Passing GetType() means a managed subclass gets its own Java type allocated, not
			// this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle must be set before FinishCreateInstance runs the Java constructor,
			// because that constructor may call overridden methods back through the n_ callbacks.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps seriesInfo reachable until construction has finished with its handle.
			global::System.GC.KeepAlive (seriesInfo);
		}
		[Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler")]
		public override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries? series)
		{
			// The signature reads: one IStackedRenderableSeries in, an ISeriesTooltip out.
			const string __id = "func.(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef lets GetObject
			// take it over and free it, and a null Java result gives a null wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the series wrapper alive until the Java call has returned, so its handle stays
			// valid.
			global::System.GC.KeepAlive (series);
			return __rm;
		}

		static Delegate GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler ()
		{
			if (cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ == null)
				cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_);
			return cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
		}

		/// <summary>
		/// Called from Java. It looks up the managed peer and the series wrapper without owning
		/// their references, then runs the possibly overridden Func.
		/// </summary>
		static IntPtr n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference. A null result becomes
			// IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Func (series));
			return __ret;
		}

		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Java entry point for invalidate. It has no arguments beyond the peer, so it just
		/// dispatches to the managed override.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Invalidate ();
		}

		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public override unsafe void Invalidate ()
		{
			// A parameterless void method, so the argument array passed below is null rather than
			// empty.
			const string __id = "invalidate.()V";
			// A managed override that calls base ends here, which reaches the Java invalidate.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Wraps the Java canvas without taking its reference, then lets a managed override draw on
		/// it.
		/// </summary>
		static void n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDrawTooltipOverlay (canvas);
		}

		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawTooltipOverlay (global::Android.Graphics.Canvas? canvas)
		{
			// Key for onDrawTooltipOverlay, taking an android.graphics.Canvas and returning void.
			const string __id = "onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null canvas is sent as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// The canvas wrapper must outlive the JNI call, or its handle could be released while
			// Java draws with it.
			global::System.GC.KeepAlive (canvas);
		}

		static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_);
			return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Java-to-managed placement callback; both wrappers are looked up without owning their
		/// references.
		/// </summary>
		static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.PlaceInto (viewContainer);
		}

		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer? viewContainer)
		{
			// Key for placeInto, taking a core IViewContainer.
			const string __id = "placeInto.(Lcom/scichart/core/framework/IViewContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((viewContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the container wrapper until Java has finished the placement call.
			global::System.GC.KeepAlive (viewContainer);
		}

		static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_);
			return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Mirrors the placement callback for removal, dispatching to the managed RemoveFrom.
		/// </summary>
		static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFrom (viewContainer);
		}

		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer? viewContainer)
		{
			// Key for removeFrom; it has the same argument type as placeInto, so only the name
			// differs.
			const string __id = "removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((viewContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the container alive across the removal call.
			global::System.GC.KeepAlive (viewContainer);
		}

		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout == null)
				cb_requestLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLayout);
			return cb_requestLayout;
		}

		/// <summary>
		/// Java entry point for requestLayout, routed to the managed override.
		/// </summary>
		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestLayout ();
		}

		[Register ("requestLayout", "()V", "GetRequestLayoutHandler")]
		public override unsafe void RequestLayout ()
		{
			// Like invalidate, requestLayout has no parameters, so no argument array is built.
			const string __id = "requestLayout.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSetTooltipBackgroundColor_IHandler ()
		{
			if (cb_setTooltipBackgroundColor_I == null)
				cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipBackgroundColor_I);
			return cb_setTooltipBackgroundColor_I;
		}

		/// <summary>
		/// The color arrives as a plain JNI int, so it needs no object lookup and goes straight to
		/// the override.
		/// </summary>
		static void n_SetTooltipBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTooltipBackgroundColor (color);
		}

		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
		public override unsafe void SetTooltipBackgroundColor (int color)
		{
			// Key reads setTooltipBackgroundColor taking an int (I).
			const string __id = "setTooltipBackgroundColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the argument slot by value; with no managed object behind it,
			// no KeepAlive follows.
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetTooltipStroke_IHandler ()
		{
			if (cb_setTooltipStroke_I == null)
				cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipStroke_I);
			return cb_setTooltipStroke_I;
		}

		/// <summary>
		/// The stroke color crosses as a plain int, like the background color.
		/// </summary>
		static void n_SetTooltipStroke_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTooltipStroke (color);
		}

		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
		public override unsafe void SetTooltipStroke (int color)
		{
			// Key for setTooltipStroke, which also takes a single int.
			const string __id = "setTooltipStroke.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetTooltipTextColor_IHandler ()
		{
			if (cb_setTooltipTextColor_I == null)
				cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipTextColor_I);
			return cb_setTooltipTextColor_I;
		}

		/// <summary>
		/// Text color callback, another int-only path with no wrapper lookup.
		/// </summary>
		static void n_SetTooltipTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTooltipTextColor (color);
		}

		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
		public override unsafe void SetTooltipTextColor (int color)
		{
			// Key for setTooltipTextColor, also an int argument.
			const string __id = "setTooltipTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
				cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_);
			return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// The only callback with two object arguments; each is wrapped separately without taking
		/// its reference.
		/// </summary>
		static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HorizontallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Action2 argument is surfaced as the managed IAction2 interface.
			var updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction2> (native_updateAction, JniHandleOwnership.DoNotTransfer)!;
			var xyCoordinate = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_xyCoordinate, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateTooltip (updateAction, xyCoordinate);
		}

		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
		public override unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2? updateAction, global::Android.Graphics.PointF? xyCoordinate)
		{
			// The signature reads: a core Action2 and an android.graphics.PointF, returning void.
			const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each argument becomes IntPtr.Zero when null, so Java can receive a null action, a
			// null point, or both.
			__args [0] = new JniArgumentValue ((updateAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
			__args [1] = new JniArgumentValue ((xyCoordinate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xyCoordinate).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until the Java updateTooltip has returned.
			global::System.GC.KeepAlive (updateAction);
			global::System.GC.KeepAlive (xyCoordinate);
		}

		/// <summary>
		/// Ties the Java class name to this type. Every __id key above is resolved to a method ID
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/HorizontallyStackedSeriesRolloverTooltip", typeof (HorizontallyStackedSeriesRolloverTooltip));
	}
}
