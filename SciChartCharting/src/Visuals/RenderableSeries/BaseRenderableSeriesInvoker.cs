/*
 * Gives managed code a concrete wrapper for Java BaseRenderableSeries objects, so an instance of
 * the abstract class can still be held and called from C#. Each of the three overrides follows the
 * same steps: it packs its arguments into a stack array of JNI values, then calls the Java method
 * by name and signature through the shared _members table. It then keeps the managed arguments
 * reachable until Java returns. A null argument reaches Java as a null reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Data.Numerics;
using SciChart.Data.Numerics.PointResamplers;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java-side class is built for this type, so it only ever wraps
	/// Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/BaseRenderableSeries", DoNotGenerateAcw=true)]
	internal class BaseRenderableSeriesInvoker : BaseRenderableSeries
	{
		/// <summary>
		/// JNI lookup table keyed on the Java class name; new hides the base table so method IDs
		/// here resolve against BaseRenderableSeries and are reused on later calls.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/BaseRenderableSeries", typeof (BaseRenderableSeriesInvoker));

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object; transfer says whether this
		/// wrapper takes over the passed reference or only borrows it.
		/// </summary>
		public BaseRenderableSeriesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// The JniPeerMembers property is abstract in this version of XA
		public override JniPeerMembers JniPeerMembers => _members;

		// C# type for Java class com.scichart.charting.visuals.renderableSeries.BaseRenderableSeries
		// This is used to disinguish overriden methods so we don't need to use "Base" calls.
		protected override Type ThresholdType =>  _members.ManagedPeerType;

		/// <summary>
		/// Maps this override to the Java method name and JNI signature; the third value names the
		/// static method that supplies the callback Java uses when a managed subclass overrides it.
		/// </summary>
		[Register("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw(global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			// The lookup key is the Java method name and its JNI signature joined by a dot; the
			// trailing V means the Java method returns void.
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			// One slot per Java parameter, on the stack; the count and order must match the
			// signature in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Interface arguments are cast to Java.Lang.Object to reach the handle, so an
			// implementation not derived from Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JniArgumentValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [2] = new JniArgumentValue (renderPassData == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
			// The Java method is dispatched virtually on the Java object, so the Java subclass's
			// own internalDraw body runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// The raw handles in __args don't keep the wrappers reachable; without these calls a
			// collection during the Java call could finalize a wrapper and release a reference
			// still in use.
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (renderPassData);
		}

		/// <summary>
		/// Same pattern as InternalDraw, for the Java method that refreshes render pass data from a
		/// data series, resampling mode and resampler factory.
		/// </summary>
		[Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler")]
		protected override unsafe void InternalUpdateRenderPassData (global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassDataToUpdate, global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries, global::SciChart.Data.Numerics.ResamplingMode resamplingMode, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory factory)
		{
			const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
			// Four slots, in the order of the JNI signature above.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (renderPassDataToUpdate == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
			__args [1] = new JniArgumentValue (dataSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			// ResamplingMode is a wrapper class rather than an interface, so its Handle is read
			// without a cast.
			__args [2] = new JniArgumentValue (resamplingMode == null ? IntPtr.Zero : resamplingMode.Handle);
			__args [3] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (renderPassDataToUpdate);
			global::System.GC.KeepAlive (dataSeries);
			global::System.GC.KeepAlive (resamplingMode);
			global::System.GC.KeepAlive (factory);
		}

		/// <summary>
		/// Z at the end of the signature is Java boolean, returned to C# as bool.
		/// </summary>
		[Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "GetIsOfValidType_Lcom_scichart_charting_model_dataSeries_IDataSeries_Handler")]
		protected override unsafe bool IsOfValidType (global::SciChart.Charting.Model.DataSeries.IDataSeries dataSeries)
		{
			const string __id = "isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dataSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			// The result is stored first so that KeepAlive still runs after the Java call and
			// before the return.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			global::System.GC.KeepAlive (dataSeries);
			return __rm;
		}
	}
}
