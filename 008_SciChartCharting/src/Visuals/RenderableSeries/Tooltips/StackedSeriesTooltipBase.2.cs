using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	/// <summary>
	/// <para>A version of the <see cref="SciChart.Charting.Visuals.RenderableSeries.Tooltips.SeriesTooltipBase"></see> to add support for <see cref="SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries"></see></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", DoNotGenerateAcw=true)]
	abstract partial class StackedSeriesTooltipBase : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.SeriesTooltipBase, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltip {
		/// <summary>
		/// The typed func overload is the one the stacked tooltip adds. The Object-typed func
		/// further down matches the generic function signature this class also carries.
		/// </summary>
		[global::Android.Runtime.Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries series);

		/// <summary>
		/// The abstract new re-declarations below hide the base members so that each call routes
		/// through this class's invoker handlers instead of the base class's.
		/// </summary>
		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas);

		[Register ("invalidate", "()V", "GetInvalidateHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void Invalidate ();

		[Register ("requestLayout", "()V", "GetRequestLayoutHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void RequestLayout ();

		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void SetTooltipBackgroundColor (int color);

		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void SetTooltipStroke (int color);

		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void SetTooltipTextColor (int color);

		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate);

		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer);

		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer);

		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new global::Java.Lang.Object Func (global::Java.Lang.Object arg);

	}

	/// <summary>
	/// Proxy for Java instances whose runtime class has no managed subclass. It must stay concrete,
	/// because the runtime constructs it from a raw handle when wrapping such objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", DoNotGenerateAcw=true)]
	internal class StackedSeriesTooltipBaseInvoker : StackedSeriesTooltipBase {
		public StackedSeriesTooltipBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Member lookups are keyed on the Java class name given here. If it does not match the
		/// Register name exactly, every Invoke call fails to resolve its method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", typeof (StackedSeriesTooltipBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold type tells the base class which managed type ends the override chain.
		/// Calls on this type then go straight to Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler")]
		public override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries series)
		{
			// The id must be the Java name, a dot, then the exact JNI signature. Any mismatch only
			// surfaces at call time as a missing-method error.
			const string __id = "func.(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null series is passed as a null JNI reference, so the Java method receives null
			// instead of a managed exception being thrown here.
			__args [0] = new JniArgumentValue (series == null ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it. A null result handle yields null.
			var __result = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps series reachable until the native call has returned. Otherwise the collector
			// could finalize it while Java still uses its handle.
			GC.KeepAlive (series);
			return __result;
		}

		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : canvas.Handle);
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, because the method
			// is abstract in the Java class.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (canvas);
		}

		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public override unsafe void Invalidate ()
		{
			const string __id = "invalidate.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("requestLayout", "()V", "GetRequestLayoutHandler")]
		public override unsafe void RequestLayout ()
		{
			const string __id = "requestLayout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
		public override unsafe void SetTooltipBackgroundColor (int color)
		{
			const string __id = "setTooltipBackgroundColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Colors pass through as raw 32-bit ints with no conversion.
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
		public override unsafe void SetTooltipStroke (int color)
		{
			const string __id = "setTooltipStroke.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
		public override unsafe void SetTooltipTextColor (int color)
		{
			const string __id = "setTooltipTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
		public override unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate)
		{
			const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Interface arguments are cast to Java.Lang.Object to reach their handle. Any
			// implementation passed in must therefore derive from Java.Lang.Object.
			__args [0] = new JniArgumentValue (updateAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
			__args [1] = new JniArgumentValue (xyCoordinate == null ? IntPtr.Zero : xyCoordinate.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (updateAction);
			GC.KeepAlive (xyCoordinate);
		}

		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			const string __id = "placeInto.(Lcom/scichart/core/framework/IViewContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (viewContainer);
		}

		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			const string __id = "removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (viewContainer);
		}

		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object Func (global::Java.Lang.Object arg)
		{
			const string __id = "func.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (arg == null ? IntPtr.Zero : arg.Handle);
			// The result is untyped. Callers of this overload must cast it themselves.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (arg);
			return __result;
		}
	}
}
