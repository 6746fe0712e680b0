/*
 * Declares the managed side of a Java abstract tooltip class for stacked series, which extends the
 * series tooltip base and adds the stacked tooltip interface. Every member is abstract and carries
 * a Register attribute. It maps the member to a Java method name and JNI signature and names a
 * handler getter on IStackedSeriesTooltipBaseInvoker. Members marked new hide same-named base
 * members and make them abstract again, so a concrete subclass must implement all of them.
 */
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
		/// Typed overload taking one stacked series and returning a series tooltip, per its JNI
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries series);

		/// <summary>
		/// Takes the Android canvas to draw the tooltip overlay on.
		/// </summary>
		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas);

		/// <summary>
		/// Invalidate and RequestLayout bind to Java methods that take no arguments and return
		/// void.
		/// </summary>
		[Register ("invalidate", "()V", "GetInvalidateHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void Invalidate ();

		[Register ("requestLayout", "()V", "GetRequestLayoutHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void RequestLayout ();

		/// <summary>
		/// Each of the three color setters takes a single Java int, signature (I)V.
		/// </summary>
		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void SetTooltipBackgroundColor (int color);

		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void SetTooltipStroke (int color);

		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void SetTooltipTextColor (int color);

		/// <summary>
		/// Takes an action from the core common library together with an Android PointF position.
		/// </summary>
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate);

		/// <summary>
		/// PlaceInto and RemoveFrom both take the same view container type.
		/// </summary>
		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer);

		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// Untyped overload taking and returning java.lang.Object, bound to its own handler
		/// separately from the typed Func above.
		/// </summary>
		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.IStackedSeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		public abstract new global::Java.Lang.Object Func (global::Java.Lang.Object arg);

	}
}
