/*
 * Lets .NET code call into a Java object of the mountain-series base class when no more specific
 * managed type is known for it. Each call to the abstract draw method packs its arguments as JNI
 * handles and forwards the call to the Java object through the shared member lookup table.
 */
using System;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/BaseMountainRenderableSeries", DoNotGenerateAcw=true)]
	internal class BaseMountainRenderableSeriesInvoker : global::SciChart.Charting.Visuals.RenderableSeries.BaseMountainRenderableSeries {
		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// JNI reference or copies it.
		/// </summary>
		public BaseMountainRenderableSeriesInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D? renderContext, global::SciChart.Drawing.Common.IAssetManager2D? assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassData)
		{
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			// Three stack slots, one per parameter, in the same order as the Java signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument becomes a null JNI reference; otherwise the argument must be a
			// Java.Lang.Object, or the cast throws.
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
			// Looks up the method by name and signature and calls it virtually, so the Java
			// object's own implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the argument wrappers alive until the call returns, so their handles stay
			// valid during it.
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (renderPassData);
		}

		/// <summary>
		/// Static and shared by all instances, binding the Java class to this type; method lookups
		/// by id go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/BaseMountainRenderableSeries", typeof (BaseMountainRenderableSeriesInvoker));
	}
}
