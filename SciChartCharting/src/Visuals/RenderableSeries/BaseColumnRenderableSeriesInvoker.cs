/*
 * Concrete internal subclass that wraps a Java object as BaseColumnRenderableSeries when only the
 * abstract type is known. It takes an existing handle and forwards the abstract InternalDraw to
 * the Java object's own implementation. Its separate _members makes JniPeerMembers and
 * ThresholdType report the invoker type, while inherited property code still resolves through the
 * base class table.
 */
namespace SciChart.Charting.Visuals.RenderableSeries
{
	using System;
	using Data;
	using Java.Interop;
	using Android.Runtime;
	using SciChart.Drawing.Common;

	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/BaseColumnRenderableSeries", DoNotGenerateAcw=true)]
	internal class BaseColumnRenderableSeriesInvoker : BaseColumnRenderableSeries
	{
		public BaseColumnRenderableSeriesInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw(IRenderContext2D renderContext, IAssetManager2D assetManager, ISeriesRenderPassData renderPassData)
		{
			const string id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";

			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue((renderContext == null) ? IntPtr.Zero : ((Java.Lang.Object)renderContext).Handle);
			args[1] = new JniArgumentValue((assetManager == null) ? IntPtr.Zero : ((Java.Lang.Object)assetManager).Handle);
			args[2] = new JniArgumentValue((renderPassData == null) ? IntPtr.Zero : ((Java.Lang.Object)renderPassData).Handle);
			// InvokeAbstractVoidMethod dispatches virtually, so the internalDraw of the Java
			// object's actual class runs; null arguments cross as IntPtr.Zero.
			_members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
			// The three arguments are kept reachable until the call returns, so their Java handles
			// stay valid while drawing runs.
			GC.KeepAlive(renderContext);
			GC.KeepAlive(assetManager);
			GC.KeepAlive(renderPassData);
		}

		/// <summary>
		/// The new modifier hides the base table; the string names the same Java class, bound here
		/// to the invoker type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/visuals/renderableSeries/BaseColumnRenderableSeries", typeof(BaseColumnRenderableSeriesInvoker));
	}
}
