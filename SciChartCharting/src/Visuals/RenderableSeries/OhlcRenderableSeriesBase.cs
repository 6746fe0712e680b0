/*
 * Binds the abstract Java base class for OHLC renderable series, exposing its stroke and
 * data-point-width properties, its protected backing fields and its line-drawing helper to managed
 * subclasses. Each member packs its arguments into a stack array of JNI values, sends null objects
 * as null references, and invokes the Java member by name and signature through the static
 * _members table. Most calls are non-virtual, so they run this class's Java code.
 * InternalUpdateRenderPassData is the exception: it is registered with a callback so that Java's
 * calls to it reach a managed override. Managed subclasses create their Java object through the
 * three-argument constructor, while existing Java objects are wrapped through the handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/OhlcRenderableSeriesBase", DoNotGenerateAcw=true)]
	public abstract class OhlcRenderableSeriesBase : global::SciChart.Charting.Visuals.RenderableSeries.BaseRenderableSeries {
		/// <summary>
		/// Hides the base class's class_ref, so lookups through this type use the OHLC base class
		/// rather than BaseRenderableSeries.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether the new wrapper owns
		/// javaReference. Because the class is abstract, this constructor runs only through a
		/// subclass or the invoker type.
		/// </summary>
		protected OhlcRenderableSeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the Java class name; every field and method access below looks its
		/// member up here by name and JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/OhlcRenderableSeriesBase", typeof (OhlcRenderableSeriesBase));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/field[@name='dataPointWidthProperty']"
		[Register ("dataPointWidthProperty")]
		protected SciChart.Core.Framework.SmartPropertyDouble DataPointWidthProperty {
			// Reads the protected Java field on every access, so a value assigned on the Java side
			// is seen at once; a null field yields a null wrapper.
			get { return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartPropertyDouble> (_members.InstanceFields.GetObjectValue ("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The value is passed as a local reference that is deleted in finally, even if
				// SetValue throws; a null value stores a null reference in the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataPointWidthProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/field[@name='strokeDownStyleProperty']"
		[Register ("strokeDownStyleProperty")]
		protected SciChart.Core.Framework.SmartProperty StrokeDownStyleProperty {
			// Follows the same field access pattern as DataPointWidthProperty, for the down-stroke
			// style field.
			get { return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("strokeDownStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("strokeDownStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/field[@name='strokeUpStyleProperty']"
		[Register ("strokeUpStyleProperty")]
		protected SciChart.Core.Framework.SmartProperty StrokeUpStyleProperty {
			// Follows the same field access pattern again, for the up-stroke style field.
			get { return global::Java.Lang.Object.GetObject<SciChart.Core.Framework.SmartProperty> (_members.InstanceFields.GetObjectValue ("strokeUpStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("strokeUpStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/constructor[@name='OhlcRenderableSeriesBase' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.OhlcRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe OhlcRenderableSeriesBase (SciChart.Charting.Visuals.RenderableSeries.Data.OhlcRenderPassData currentRenderPassData, SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so only a fresh
			// managed construction goes on to create one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null arguments are sent as null Java references; no argument is checked on the
			// managed side.
			__args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
			__args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
			__args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
			// StartCreateInstance is given this.GetType(), so a managed subclass is backed by its
			// own Java class rather than the abstract base. SetHandle binds the returned local
			// reference to this peer between the start and finish steps, which must run in this
			// order with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", this, __args);
		}

		static Delegate cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Builds, once, the native delegate that Java invokes when internalUpdateRenderPassData is
		/// called on an object backed by a managed subclass.
		/// </summary>
		static Delegate GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler ()
		{
			if (cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ == null)
				cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_);
			return cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
		}

		static void n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderPassDataToUpdate, IntPtr native_dataSeries, IntPtr native_resamplingMode, IntPtr native_factory)
		{
			// Java owns every incoming reference for the duration of the callback, so each is
			// wrapped with DoNotTransfer. The call then dispatches to the most-derived managed
			// override.
			global::SciChart.Charting.Visuals.RenderableSeries.OhlcRenderableSeriesBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.OhlcRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassDataToUpdate, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Model.DataSeries.IDataSeries p1 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (native_dataSeries, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.ResamplingMode p2 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory p3 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.InternalUpdateRenderPassData (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The last Register argument names the handler factory above, which links the Java method
		/// to n_InternalUpdateRenderPassData so that managed overrides are reached from Java.
		/// </summary>
		[Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler")]
		protected override unsafe void InternalUpdateRenderPassData (SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassDataToUpdate, SciChart.Charting.Model.DataSeries.IDataSeries dataSeries, SciChart.Data.Numerics.ResamplingMode resamplingMode, SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory factory)
		{
			const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
			__args [1] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			__args [2] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
			__args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			// InvokeVirtualVoidMethod chooses virtual or non-virtual dispatch from this object's
			// managed type, so a managed override that calls base reaches the Java implementation
			// instead of re-entering itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='getDataPointWidth' and count(parameter)=0]"
		public unsafe double DataPointWidth {
			[global::Android.Runtime.Register ("getDataPointWidth", "()D", "GetGetDataPointWidthHandler")]
			get {
				const string __id = "getDataPointWidth.()D";

				// This call is non-virtual, so it always runs this class's Java getter even when a
				// Java subclass overrides it; there are no arguments, so null is passed for the
				// argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='setDataPointWidth' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setDataPointWidth", "(D)V", "GetSetDataPointWidth_DHandler")]
			set {
				const string __id = "setDataPointWidth.(D)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is passed by value with no range check on the managed side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='isOfValidType' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.model.dataSeries.IDataSeries']]"
		[Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "")]
		protected sealed override unsafe bool IsOfValidType (SciChart.Charting.Model.DataSeries.IDataSeries dataSeries)
		{
			// Sealed here, so managed subclasses cannot replace the type check; the answer always
			// comes from this class's Java method.
			const string __id = "isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dataSeries is sent as a null reference, and the Java method decides the
			// answer.
			__args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='getStrokeDownStyle' and count(parameter)=0]"
		public unsafe SciChart.Drawing.Common.PenStyle StrokeDownStyle {
			[global::Android.Runtime.Register ("getStrokeDownStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeDownStyleHandler")]
			get {
				const string __id = "getStrokeDownStyle.()Lcom/scichart/drawing/common/PenStyle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The getter returns a new local reference that the PenStyle wrapper takes over; a
				// null pen in Java comes back as null.
				return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='setStrokeDownStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
			[global::Android.Runtime.Register ("setStrokeDownStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeDownStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				const string __id = "setStrokeDownStyle.(Lcom/scichart/drawing/common/PenStyle;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null pen is forwarded as a null reference; no default is substituted here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='getStrokeUpStyle' and count(parameter)=0]"
		public unsafe SciChart.Drawing.Common.PenStyle StrokeUpStyle {
			[global::Android.Runtime.Register ("getStrokeUpStyle", "()Lcom/scichart/drawing/common/PenStyle;", "GetGetStrokeUpStyleHandler")]
			get {
				const string __id = "getStrokeUpStyle.()Lcom/scichart/drawing/common/PenStyle;";

				// Uses the same non-virtual read as StrokeDownStyle, for the up-stroke pen.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<SciChart.Drawing.Common.PenStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='setStrokeUpStyle' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
			[global::Android.Runtime.Register ("setStrokeUpStyle", "(Lcom/scichart/drawing/common/PenStyle;)V", "GetSetStrokeUpStyle_Lcom_scichart_drawing_common_PenStyle_Handler")]
			set {
				const string __id = "setStrokeUpStyle.(Lcom/scichart/drawing/common/PenStyle;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='OhlcRenderableSeriesBase']/method[@name='drawAsLines' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.ISeriesDrawingManager'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.data.OhlcRenderPassData']]"
		[global::Android.Runtime.Register ("drawAsLines", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/ISeriesDrawingManager;Lcom/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData;)V", "")]
		protected unsafe void DrawAsLines (SciChart.Drawing.Common.IAssetManager2D assetManager, SciChart.Charting.Visuals.RenderableSeries.ISeriesDrawingManager drawingManager, SciChart.Charting.Visuals.RenderableSeries.Data.OhlcRenderPassData rpd)
		{
			// Protected helper for subclass drawing code. It calls this class's Java drawAsLines
			// non-virtually and passes the three arguments as given, nulls included.
			const string __id = "drawAsLines.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/ISeriesDrawingManager;Lcom/scichart/charting/visuals/renderableSeries/data/OhlcRenderPassData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			__args [1] = new JniArgumentValue ((drawingManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawingManager).Handle);
			__args [2] = new JniArgumentValue ((rpd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpd).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
