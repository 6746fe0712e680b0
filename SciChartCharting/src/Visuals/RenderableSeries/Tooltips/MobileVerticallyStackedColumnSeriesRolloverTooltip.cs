/*
 * Exposes a Java rollover tooltip for vertically stacked series to .NET and routes calls across
 * JNI in both directions. Managed calls such as Func, PlaceInto or SetTooltipTextColor put their
 * arguments into a stack-allocated JNI argument array. They then invoke the Java method by its
 * name and signature through the shared _members table. When Java calls one of these methods on an
 * instance whose managed type overrides it, the call first reaches a static delegate. A
 * Get...Handler method, named in the Register attribute, builds that delegate once. The delegate
 * leads to an n_ method, which wraps the raw handles as managed objects and calls the virtual
 * override. An instance must be bound to its Java object by one of the two constructors before any
 * method is used, because each call passes this as the JNI target.
 */
using System;


using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='VerticallyStackedSeriesRolloverTooltip']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/VerticallyStackedSeriesRolloverTooltip", DoNotGenerateAcw=true)]
	public partial class VerticallyStackedSeriesRolloverTooltip : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase {
		/// <summary>
		/// Every instance shares this one table. It resolves the Java class and caches method
		/// lookups, keyed by name plus JNI signature, for all the calls and threshold properties
		/// below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/VerticallyStackedSeriesRolloverTooltip", typeof (VerticallyStackedSeriesRolloverTooltip));

		/// <summary>
		/// Cached marshaling delegate for Java's func callback. It stays null until
		/// GetFunc...Handler first runs and is then reused for every later registration.
		/// </summary>
		static Delegate cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
		/// <summary>
		/// Bridges the base class's Object-typed Func to the typed overload by casting. A null
		/// argument passes through as null, and a non-null argument that is not an
		/// IStackedRenderableSeries throws InvalidCastException. The typed ISeriesTooltip result is
		/// returned as a Java.Lang.Object.
		/// </summary>
		public override unsafe global::Java.Lang.Object Func (global::Java.Lang.Object arg)
		{
			return (global::Java.Lang.Object) Func ((global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries) arg);
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access rather than stored
		/// in this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the interop runtime this type's member table, so peer operations for instances of
		/// this class use the Java class registered above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for, both taken from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer states whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected VerticallyStackedSeriesRolloverTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='VerticallyStackedSeriesRolloverTooltip']/constructor[@name='VerticallyStackedSeriesRolloverTooltip' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.StackedSeriesInfo']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V", "")]
		public unsafe VerticallyStackedSeriesRolloverTooltip (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object was bound to this instance before the
			// constructor body ran. Creating another here would leave that one unused.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one StackedSeriesInfo argument and a void
			// return.
			const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null seriesInfo is sent as a zero handle, which the Java constructor receives
				// as null.
				__args [0] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				// Passing the runtime type lets a managed subclass get its matching Java subclass
				// allocated. SetHandle takes ownership of the returned local reference as this
				// wrapper's handle. FinishCreateInstance then runs the Java constructor when
				// allocation and construction were split.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps seriesInfo's managed wrapper reachable until the JNI calls return, so its
				// handle is not released while Java still uses it. It runs even if construction
				// throws.
				global::System.GC.KeepAlive (seriesInfo);
			}
		}

		/// <summary>
		/// Named in Func's Register attribute and used when natives are registered for a managed
		/// subclass. It creates the wrapped delegate around n_Func... only on the first call and
		/// caches it in the static field.
		/// </summary>
		static Delegate GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler ()
		{
			if (cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ == null)
				cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_);
			return cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
		}

		/// <summary>
		/// Java entry point for func. Both handles are wrapped without taking ownership and the
		/// virtual Func runs. The result is returned as a new local reference for the Java caller,
		/// and a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The series may be null if Java passed null. It is forwarded unchanged to Func.
			global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries? @series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Func (@series);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='VerticallyStackedSeriesRolloverTooltip']/method[@name='func' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IStackedRenderableSeries']]"
		[Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler")]
		public override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip? Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries? series)
		{
			// Sends the series handle to Java's func. InvokeVirtualObjectMethod calls
			// non-virtually when the runtime type is a managed subclass, so an override calling
			// base reaches the Java code and does not loop back here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (series == null ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("func.(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which frees it.
			// A Java null comes back as a null ISeriesTooltip.
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip @__ret = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Placed after the result is wrapped, so the series wrapper stays alive through the
			// whole JNI call.
			global::System.GC.KeepAlive (series);
			return @__ret;
		}

		/// <summary>
		/// Cached delegate for Java's invalidate callback, created on first request by
		/// GetInvalidateHandler.
		/// </summary>
		static Delegate cb_invalidate;
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Entry point when Java calls invalidate. It resolves the existing managed wrapper for the
		/// handle and dispatches to the virtual Invalidate, so a managed override runs.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Invalidate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='VerticallyStackedSeriesRolloverTooltip']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public override unsafe void Invalidate ()
		{
			// The Java method takes no arguments, so null stands in for the argument array.
			const string __id = "invalidate.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onDrawTooltipOverlay callback. It takes a Canvas handle in
		/// addition to env and this.
		/// </summary>
		static Delegate cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		static Delegate GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The canvas handle is wrapped without taking ownership, because the reference belongs to
		/// the Java caller for the duration of the callback. A zero handle arrives as a null
		/// Canvas.
		/// </summary>
		static void n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? @canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawTooltipOverlay (@canvas);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='VerticallyStackedSeriesRolloverTooltip']/method[@name='onDrawTooltipOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawTooltipOverlay (global::Android.Graphics.Canvas? canvas)
		{
			// Passes the canvas handle, or zero for null, to the Java onDrawTooltipOverlay, which
			// takes a Canvas and returns nothing.
			const string __id = "onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the canvas wrapper until the draw call has returned.
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Cached delegate for placeInto callbacks from Java.
		/// </summary>
		static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_);
			return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Dispatches Java's placeInto to the virtual PlaceInto. The container handle is borrowed,
		/// not owned, so no reference is released here.
		/// </summary>
		static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Framework.IViewContainer? @viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.PlaceInto (@viewContainer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BaseTooltip']/method[@name='placeInto' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IViewContainer']]"
		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			// Sends the container to the Java placeInto. A null viewContainer becomes a zero
			// handle, despite the non-nullable parameter type.
			const string __id = "placeInto.(Lcom/scichart/core/framework/IViewContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewContainer);
			}
		}

		/// <summary>
		/// Cached delegate for removeFrom callbacks from Java, mirroring placeInto.
		/// </summary>
		static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_);
			return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Dispatches Java's removeFrom to the virtual RemoveFrom, borrowing the container handle
		/// like n_PlaceInto.
		/// </summary>
		static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Framework.IViewContainer? @viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFrom (@viewContainer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BaseTooltip']/method[@name='removeFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IViewContainer']]"
		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			// Sends the container to Java's removeFrom with the same null-to-zero handling as
			// PlaceInto. Both methods take one IViewContainer and return nothing.
			const string __id = "removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewContainer);
			}
		}

		/// <summary>
		/// Cached delegate for requestLayout callbacks. It needs only env and this, hence Action
		/// with two pointers.
		/// </summary>
		static Delegate cb_requestLayout;
		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout == null)
				cb_requestLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLayout);
			return cb_requestLayout;
		}

		/// <summary>
		/// Entry point when Java calls requestLayout. It forwards to the virtual RequestLayout
		/// without arguments.
		/// </summary>
		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestLayout ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='VerticallyStackedSeriesRolloverTooltip']/method[@name='requestLayout' and count(parameter)=0]"
		[Register ("requestLayout", "()V", "GetRequestLayoutHandler")]
		public override unsafe void RequestLayout ()
		{
			// A no-argument void call, so the argument array is null, as in Invalidate.
			const string __id = "requestLayout.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setTooltipBackgroundColor callbacks. Its third parameter is a plain
		/// int rather than a handle.
		/// </summary>
		static Delegate cb_setTooltipBackgroundColor_I;
		static Delegate GetSetTooltipBackgroundColor_IHandler ()
		{
			if (cb_setTooltipBackgroundColor_I == null)
				cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipBackgroundColor_I);
			return cb_setTooltipBackgroundColor_I;
		}

		/// <summary>
		/// The color arrives as a Java int by value, so nothing is wrapped and no reference is
		/// involved.
		/// </summary>
		static void n_SetTooltipBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTooltipBackgroundColor (color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BaseTooltip']/method[@name='setTooltipBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
		public override unsafe void SetTooltipBackgroundColor (int color)
		{
			// The color goes to Java as a single 32-bit int slot. No object handle is passed, so
			// no KeepAlive is needed.
			const string __id = "setTooltipBackgroundColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setTooltipStroke callbacks, which also carry an int color.
		/// </summary>
		static Delegate cb_setTooltipStroke_I;
		static Delegate GetSetTooltipStroke_IHandler ()
		{
			if (cb_setTooltipStroke_I == null)
				cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipStroke_I);
			return cb_setTooltipStroke_I;
		}

		/// <summary>
		/// Forwards Java's setTooltipStroke int straight to the virtual SetTooltipStroke.
		/// </summary>
		static void n_SetTooltipStroke_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTooltipStroke (color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BaseTooltip']/method[@name='setTooltipStroke' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
		public override unsafe void SetTooltipStroke (int color)
		{
			// Passes the stroke color unchanged as one int argument to the Java method.
			const string __id = "setTooltipStroke.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setTooltipTextColor callbacks.
		/// </summary>
		static Delegate cb_setTooltipTextColor_I;
		static Delegate GetSetTooltipTextColor_IHandler ()
		{
			if (cb_setTooltipTextColor_I == null)
				cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipTextColor_I);
			return cb_setTooltipTextColor_I;
		}

		/// <summary>
		/// Forwards Java's setTooltipTextColor int unchanged to the virtual override.
		/// </summary>
		static void n_SetTooltipTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTooltipTextColor (color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BaseTooltip']/method[@name='setTooltipTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
		public override unsafe void SetTooltipTextColor (int color)
		{
			// The text color is marshaled by value exactly like the background and stroke setters.
			const string __id = "setTooltipTextColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for updateTooltip callbacks, which carry two object handles: an action
		/// and a point.
		/// </summary>
		static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
				cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_);
			return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps both borrowed handles and calls the virtual UpdateTooltip in the Java parameter
		/// order, action first and point second.
		/// </summary>
		static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.VerticallyStackedSeriesRolloverTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving mark affects only compile-time nullable checks. A zero handle
			// still yields null at run time.
			global::SciChart.Core.Common.IAction2 @updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction2> (native_updateAction, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.PointF? @xyCoordinate = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTooltip (@updateAction, @xyCoordinate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BaseTooltip']/method[@name='updateTooltip' and count(parameter)=2 and parameter[1][@type='com.scichart.core.common.Action2'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
		public override unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate)
		{
			const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V";
			try {
				// Two argument slots in Java parameter order. Each null becomes a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (updateAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
				__args [1] = new JniArgumentValue (xyCoordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) xyCoordinate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java updateTooltip call has returned,
				// including when it throws.
				global::System.GC.KeepAlive (updateAction);
				global::System.GC.KeepAlive (xyCoordinate);
			}
		}

	}
}
