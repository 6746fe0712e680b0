/*
 * Gives Java objects whose class extends the abstract OHLC base a concrete managed type, so the
 * runtime can wrap them when no more specific managed type exists. It supplies the one abstract
 * member, InternalDraw, which forwards to the Java object's own implementation, and keeps its own
 * member table for that lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/OhlcRenderableSeriesBase", DoNotGenerateAcw=true)]
	internal class OhlcRenderableSeriesBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.OhlcRenderableSeriesBase {
		/// <summary>
		/// Only wraps existing Java objects; it never creates one.
		/// </summary>
		public OhlcRenderableSeriesBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate table that hides the base one and is registered against the invoker type; the
		/// abstract-method call below uses it.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/OhlcRenderableSeriesBase", typeof (OhlcRenderableSeriesBaseInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='internalDraw' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData']]"
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (SciChart.Drawing.Common.IRenderContext2D renderContext, SciChart.Drawing.Common.IAssetManager2D assetManager, SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
			// Calls the Java object's own internalDraw implementation, because this class provides
			// none.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// The raw handles in __args do not keep their wrappers alive, so the three arguments
			// are kept reachable until the Java call has returned; otherwise a collection during
			// the call could release their references.
			GC.KeepAlive (renderContext);
			GC.KeepAlive (assetManager);
			GC.KeepAlive (renderPassData);
		}

	}
}
