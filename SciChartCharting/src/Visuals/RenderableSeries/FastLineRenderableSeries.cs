/*
 * Lets managed code use the Java class
 * com/scichart/charting/visuals/renderableSeries/FastLineRenderableSeries through a JNI handle.
 * Every member forwards to Java through the shared _members table. Besides construction and
 * drawing, it exposes a boolean in two ways. IsDigitalLine calls the Java getter and setter
 * directly. IsDigitalLineProperty reads and writes the Java field that holds a
 * SmartPropertyBoolean. InternalDraw forwards to Java, while the cached callback delegate lets
 * Java's internalDraw reach a managed override through n_InternalDraw.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastLineRenderableSeries']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastLineRenderableSeries", DoNotGenerateAcw=true)]
	public class FastLineRenderableSeries : XyRenderableSeriesBase {
		/// <summary>
		/// Reads and writes the Java field isDigitalLineProperty directly rather than through a
		/// Java method, so no Java accessor logic runs. Both accessors name the field by its name
		/// and its SmartPropertyBoolean type signature.
		/// </summary>
		[Register ("isDigitalLineProperty")]
		protected global::SciChart.Core.Framework.SmartPropertyBoolean IsDigitalLineProperty {
			get {
				const string __id = "isDigitalLineProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper. If the field is null, the handle is zero and the result is null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "isDigitalLineProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;";
				// Makes a new local reference to value's Java object. For null it gives zero,
				// which stores Java null in the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is freed even when SetValue throws.
					// Once stored, the field holds its own reference on the Java side, so deleting
					// this one does not clear it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class from _members. It hides the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Exposes this class's member table, so base-class lookups resolve against the Java line
		/// series class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This property and ThresholdType give the Java handle and the managed type that the
		/// runtime compares with the instance's real type when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object without creating one. transfer decides whether the peer
		/// owns the given reference.
		/// </summary>
		protected FastLineRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastLineRenderableSeries']/constructor[@name='FastLineRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FastLineRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when the runtime is activating this peer for a Java object
			// that already exists. In that case construction stops here.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() lets a managed subclass get its own Java type. "()V" selects the Java
			// constructor with no parameters.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer must own the new local reference before FinishCreateInstance runs the Java
			// constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastLineRenderableSeries']/constructor[@name='FastLineRenderableSeries' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.LineRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/LineRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastLineRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.LineRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			const  string __id    = "(Lcom/scichart/charting/visuals/renderableSeries/data/LineRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";
			// Null arguments become IntPtr.Zero, which Java sees as null. Non-null arguments must
			// be Java.Lang.Object peers for the casts to succeed.
			IntPtr native_currentRenderPassData = currentRenderPassData == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle;
			IntPtr native_hitProvider = hitProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) hitProvider).Handle;
			IntPtr native_nearestPointProvider = nearestPointProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) nearestPointProvider).Handle;
			// The stack array follows the parameter order in __id: line render-pass data, then hit
			// provider, then nearest-point provider.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_currentRenderPassData);
			__args [1] = new JniArgumentValue (native_hitProvider);
			__args [2] = new JniArgumentValue (native_nearestPointProvider);
			// Same order as the no-argument constructor: allocate, take ownership, then run the
			// Java constructor with the three arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the argument peers alive until the Java constructor has returned, so their
			// handles remain valid during the call.
			global::System.GC.KeepAlive (currentRenderPassData);
			global::System.GC.KeepAlive (hitProvider);
			global::System.GC.KeepAlive (nearestPointProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastLineRenderableSeries']/method[@name='isDigitalLine' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastLineRenderableSeries']/method[@name='setIsDigitalLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool IsDigitalLine {
			[Register ("isDigitalLine", "()Z", "GetIsDigitalLineHandler")]
			get {
				const  string __id    = "isDigitalLine.()Z";
				// A nonvirtual call, so the isDigitalLine method declared on this Java class runs
				// even if a Java subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setIsDigitalLine", "(Z)V", "GetSetIsDigitalLine_ZHandler")]
			set {
				const  string __id    = "setIsDigitalLine.(Z)V";
				// One boolean slot, passed as the Z parameter of setIsDigitalLine. The setter is
				// also called nonvirtually.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of internalDraw. It is null until the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InternalDraw. It creates the callback delegate on its
		/// first call and returns the cached one after that.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Wraps the handles from Java with DoNotTransfer, since the calling Java frame owns those
		/// references. It then calls the virtual InternalDraw, so a managed override runs.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastLineRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			var assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			var renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			__this.InternalDraw (renderContext, assetManager, renderPassData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes a virtual call to Java internalDraw with the peers' handles, null becoming Java
		/// null, and keeps the arguments alive until Java returns.
		/// </summary>
		[Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData renderPassData)
		{
			const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			IntPtr native_renderContext = renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) renderContext).Handle;
			IntPtr native_assetManager = assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) assetManager).Handle;
			IntPtr native_renderPassData = renderPassData == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) renderPassData).Handle;
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_renderContext);
			__args [1] = new JniArgumentValue (native_assetManager);
			__args [2] = new JniArgumentValue (native_renderPassData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (renderPassData);
		}

		/// <summary>
		/// Binds the Java class name to FastLineRenderableSeries. Every field and method lookup in
		/// the class goes through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastLineRenderableSeries", typeof (FastLineRenderableSeries));
	}
}
