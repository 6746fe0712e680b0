/*
 * Lets managed code use the Java class
 * com/scichart/charting/visuals/renderableSeries/FastMountainRenderableSeries, whose managed base
 * is BaseMountainRenderableSeries. Each instance holds a JNI handle, and each member reaches Java
 * through the static _members table. A managed instance either wraps an existing Java object or
 * creates one with the no-argument or three-argument Java constructor. Rendering passes through
 * InternalDraw toward Java. In the other direction, the lazily built delegate routes Java's
 * internalDraw calls through n_InternalDraw to the managed InternalDraw.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastMountainRenderableSeries']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastMountainRenderableSeries", DoNotGenerateAcw=true)]
	public class FastMountainRenderableSeries : BaseMountainRenderableSeries {
		/// <summary>
		/// JNI handle of the Java class, taken from _members. It hides the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives base-class code this class's member table, so names and signatures resolve against
		/// the mountain series Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This property and ThresholdType report this class's Java handle and managed type. The
		/// runtime checks them against the instance's real type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when a Java object already exists. It only wraps the object, and transfer says
		/// whether the peer owns the reference.
		/// </summary>
		protected FastMountainRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastMountainRenderableSeries']/constructor[@name='FastMountainRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FastMountainRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, as happens when the runtime activates
			// this peer for a Java-created object.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() makes a managed subclass register as its own Java type. The Java
			// constructor with no parameters is chosen by "()V".
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the new local reference moves to this peer. This must happen before
			// FinishCreateInstance invokes the Java constructor on the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastMountainRenderableSeries']/constructor[@name='FastMountainRenderableSeries' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.MountainRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/MountainRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastMountainRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.MountainRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			const  string __id    = "(Lcom/scichart/charting/visuals/renderableSeries/data/MountainRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";
			// Converts each argument to its JNI handle. Null becomes IntPtr.Zero, passed to Java
			// as null.
			IntPtr native_currentRenderPassData = currentRenderPassData == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle;
			IntPtr native_hitProvider = hitProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) hitProvider).Handle;
			IntPtr native_nearestPointProvider = nearestPointProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) nearestPointProvider).Handle;
			// The argument order must match __id: mountain render-pass data, then hit provider,
			// then nearest-point provider.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_currentRenderPassData);
			__args [1] = new JniArgumentValue (native_hitProvider);
			__args [2] = new JniArgumentValue (native_nearestPointProvider);
			// Same allocate, own, then initialise sequence as the default constructor, using the
			// three-argument signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Prevents the argument peers from being collected, and their handles released, before
			// the Java constructor finishes.
			global::System.GC.KeepAlive (currentRenderPassData);
			global::System.GC.KeepAlive (hitProvider);
			global::System.GC.KeepAlive (nearestPointProvider);
		}
		/// <summary>
		/// Holds the callback delegate for Java's internalDraw. It is null until first requested.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the Register attribute on InternalDraw. It builds
		/// the delegate on its first call and reuses it afterwards.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Wraps the receiver and arguments from Java without taking their references
		/// (DoNotTransfer), with zero handles becoming null. It then calls the managed virtual
		/// InternalDraw.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastMountainRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			var assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			var renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			__this.InternalDraw (renderContext, assetManager, renderPassData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java internalDraw by a virtual call, so the Java object's class picks the
		/// implementation. Null arguments become Java null.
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
			// Holds the managed arguments until the Java call returns, so their handles stay
			// valid.
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (renderPassData);
		}

		/// <summary>
		/// Member table that ties this managed type to the Java class. All field and method lookups
		/// above go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastMountainRenderableSeries", typeof (FastMountainRenderableSeries));
	}
}
