/*
 * Binds the Java DonutRenderableSeries so managed code can create the series, read and write its
 * inner radius, and draw it. It also lets managed subclasses replace the drawing. Calls from C#
 * reach Java through InternalDraw. Calls from Java come back through a static callback that finds
 * the managed wrapper and runs its InternalDraw, which may be a subclass override. Both paths
 * share the _members table and the Register metadata that names the callback. The protected
 * two-argument constructor lets subclasses supply their own render pass data and hit provider.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='DonutRenderableSeries']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/DonutRenderableSeries", DoNotGenerateAcw=true)]
	public class DonutRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase
	{
		/// <summary>
		/// JNI lookup table for DonutRenderableSeries, hiding the base class table so fields and
		/// methods resolve against this Java class.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/DonutRenderableSeries", typeof (DonutRenderableSeries));

		/// <summary>
		/// Handle of the Java class reference; ThresholdClass returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// The JniPeerMembers property is abstract in this version of XA
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='DonutRenderableSeries']/field[@name='innerRadius']"
		[Register ("innerRadius")]
		protected float InnerRadius {
			// Reads the Java float field innerRadius (F is its JNI type) on every access; nothing
			// is cached, so a value Java changes is seen at once.
			get {
				return _members.InstanceFields.GetSingleValue ("innerRadius.F", this);
			}
			// Writes straight into the Java field; no range check happens here, so any float,
			// negative or NaN included, is stored as given.
			set {
				_members.InstanceFields.SetValue ("innerRadius.F", this, value);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// C# type for Java class com.scichart.charting.visuals.renderableSeries.DonutRenderableSeries
		// This is used to disinguish overriden methods so we don't need to use "Base" calls.
		protected override Type ThresholdType =>  _members.ManagedPeerType;

		/// <summary>
		/// Protected so that managed subclasses can also be built around an existing Java object.
		/// </summary>
		protected DonutRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='DonutRenderableSeries']/constructor[@name='DonutRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DonutRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so the Java object is never
			// created twice.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the Java object, attaching it with SetHandle and finishing construction
			// must happen in this order, with the same "()V" signature in both the start and
			// finish steps.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='DonutRenderableSeries']/constructor[@name='DonutRenderableSeries' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.DonutRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IPieChartHitProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", "")]
		protected unsafe DonutRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.DonutRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider hitProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the public constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, matching the render pass data and hit provider parameters of the Java
			// constructor; a null argument becomes a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (currentRenderPassData == null ? IntPtr.Zero : currentRenderPassData.Handle);
			__args [1] = new JniArgumentValue (hitProvider == null ? IntPtr.Zero : hitProvider.Handle);
			// The signature string chooses which Java constructor runs; it must be identical here
			// and in the finish step.
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", GetType (), __args);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", this, __args);
			// Keeps both arguments reachable until the Java constructor has used their handles.
			global::System.GC.KeepAlive (currentRenderPassData);
			global::System.GC.KeepAlive (hitProvider);
		}

		/// <summary>
		/// Cached callback delegate, created on the first request and then reused.
		/// </summary>
		static Delegate cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java binds its native internalDraw to; the runtime finds this
		/// method by the name given in the Register attribute on InternalDraw, which is why the
		/// unused-member warning is disabled around it.
		/// </summary>
		static Delegate GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler ()
		{
			// CreateDelegate wraps the n_ method with the runtime's exception handling for calls
			// that arrive from Java.
			if (cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ == null)
				cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_);
			return cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
		}

		/// <summary>
		/// Entry point Java calls; the pointers are the JNI environment, the series, the canvas and
		/// the render pass data.
		/// </summary>
		static void n_InternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_renderPassData)
		{
			// DoNotTransfer: the references belong to the Java caller, so the wrappers only borrow
			// them and must not free them.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.DonutRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			var renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			// A virtual C# call, so a managed subclass's override runs; if that override calls
			// base.InternalDraw, it reaches the method below.
			__this.InternalDraw (canvas, renderPassData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='DonutRenderableSeries']/method[@name='internalDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.data.IPieDonutRenderPassData']]"
		[Register ("internalDraw", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V", "GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassData)
		{
			const string __id = "internalDraw.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : canvas.Handle);
			__args [1] = new JniArgumentValue (renderPassData == null ? IntPtr.Zero : renderPassData.Handle);
			// When this is a managed subclass instance, the Java DonutRenderableSeries body is
			// called non-virtually; that keeps base.InternalDraw from going back to Java, into the
			// callback and into the override again.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the canvas and render data wrappers alive until Java has finished drawing with
			// their handles.
			global::System.GC.KeepAlive (canvas);
			global::System.GC.KeepAlive (renderPassData);
		}
	}
}
