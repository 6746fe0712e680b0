/*
 * Wraps a Java renderable-series class as an abstract managed type, so .NET code can subclass it
 * and the Java chart engine can reach managed overrides. Each managed call packs its arguments as
 * JNI values, with null sent as a zero handle, and invokes the Java method through the shared
 * _members table. In the other direction, Java calls a cached static delegate. That delegate turns
 * raw handles back into managed wrappers and calls the managed override. The Invoker class gives
 * the runtime a concrete type for wrapping Java instances whose only known class is this abstract
 * one.
 */
using Android.Runtime;
using Java.Interop;
using System;

#pragma warning disable 1591, 0169, 0414

namespace SciChart.Charting.Visuals.RenderableSeries {
	/// <summary>
	/// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw tells
	/// the build not to emit a Java class for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase", DoNotGenerateAcw=true)]
	public abstract class XyRenderableSeriesBase : SciChart.Charting.Visuals.RenderableSeries.BaseRenderableSeries {
		/// <summary>
		/// Holds the JNI class reference and method-ID cache for the Java class, and every member
		/// of this type resolves its Java methods through it; `new` hides the parent's table so
		/// lookups use this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase", typeof (XyRenderableSeriesBase));

		/// <summary>
		/// Raw handle of the Java class, read through _members so the class is looked up once and
		/// shared.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// belongs to; the runtime compares them with an instance's real type when choosing how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: it wraps the given reference, and transfer says
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected XyRenderableSeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from managed code; any null argument reaches the Java
		/// constructor as Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe XyRenderableSeriesBase (SciChart.Charting.Visuals.RenderableSeries.Data.XyRenderPassData currentRenderPassData, SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this object to wrap an existing Java
			// instance, and in that case no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
				__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
				// StartCreateInstance is given the runtime type, so a managed subclass gets an
				// instance of its own Java class rather than of this abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this.GetType (), __args);
				// Takes ownership of the returned local reference so the handle outlives the
				// current JNI frame; FinishCreateInstance receives `this` and so needs the handle
				// already set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/XyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of internalUpdateRenderPassData; it stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on InternalUpdateRenderPassData names this method, and the
		/// runtime finds it by that name when registering native methods. It builds the delegate on
		/// the first request and returns the cached one afterwards; CreateDelegate wraps the call
		/// so managed exceptions are dealt with at the JNI boundary.
		/// </summary>
		static Delegate GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler ()
		{
			if (cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ == null)
				cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_);
			return cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
		}

		/// <summary>
		/// Entry point that Java calls. Each raw handle is resolved to its managed wrapper with
		/// DoNotTransfer, because the references belong to the calling JNI frame. The call then
		/// goes to the managed virtual method, so a subclass override runs.
		/// </summary>
		static void n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderPassDataToUpdate, IntPtr native_dataSeries, IntPtr native_resamplingMode, IntPtr native_factory)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.RenderableSeries.XyRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderPassDataToUpdate = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassDataToUpdate, JniHandleOwnership.DoNotTransfer);
			var dataSeries = global::Java.Lang.Object.GetObject<SciChart.Charting.Model.DataSeries.IDataSeries> (native_dataSeries, JniHandleOwnership.DoNotTransfer);
			var resamplingMode = global::Java.Lang.Object.GetObject<SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer);
			var factory = global::Java.Lang.Object.GetObject<SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.InternalUpdateRenderPassData (renderPassDataToUpdate, dataSeries, resamplingMode, factory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java implementation; a managed subclass that overrides this can call base to
		/// reach the Java behaviour.
		/// </summary>
		[global::Android.Runtime.Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler")]
		protected override unsafe void InternalUpdateRenderPassData (SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassDataToUpdate, SciChart.Charting.Model.DataSeries.IDataSeries dataSeries, SciChart.Data.Numerics.ResamplingMode resamplingMode, SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory factory)
		{
			// __id joins the Java method name and its JNI signature, and _members uses it as the
			// key to find and cache the method ID.
			const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
				__args [1] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
				__args [2] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
				__args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				// The four handles follow the order of the Java signature, and any null argument
				// is sent as a zero handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed, so subclasses cannot replace this check. It is invoked nonvirtually, so the Java
		/// implementation on this class runs even for Java subclass instances, and its boolean
		/// result is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "")]
		protected sealed override unsafe bool IsOfValidType (SciChart.Charting.Model.DataSeries.IDataSeries dataSeries)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", this, __args);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Concrete class the runtime can instantiate when a Java object must be exposed as the
	/// abstract XyRenderableSeriesBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase", DoNotGenerateAcw=true)]
	internal class XyRenderableSeriesBaseInvoker : XyRenderableSeriesBase {
		/// <summary>
		/// Its own peer-member table, keyed to the same Java class but recording this managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase", typeof (XyRenderableSeriesBaseInvoker));

		/// <summary>
		/// Only wraps an existing Java reference; this type has no constructor that creates a Java
		/// object.
		/// </summary>
		public XyRenderableSeriesBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Supplies a body for the abstract InternalDraw by calling the Java object's own
		/// implementation; InvokeAbstractVoidMethod dispatches virtually, so the object's real Java
		/// class does the drawing.
		/// </summary>
		[global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (SciChart.Drawing.Common.IRenderContext2D renderContext, SciChart.Drawing.Common.IAssetManager2D assetManager, SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so collection
				// cannot release their handles while Java still uses them.
				GC.KeepAlive (renderContext);
				GC.KeepAlive (assetManager);
				GC.KeepAlive (renderPassData);
			}
		}

	}
}
