/*
 * Lets managed code use the Java class
 * com/scichart/charting/visuals/renderableSeries/FastImpulseRenderableSeries as a peer object.
 * Each managed instance holds a JNI handle to a Java instance, and every member reaches Java by
 * looking up a name and signature in the shared _members table. A new Java object is built in a
 * fixed order: StartCreateInstance, then SetHandle, then FinishCreateInstance. Drawing works in
 * both directions. InternalDraw calls Java's internalDraw, and the delegate cached by the handler
 * method lets Java call n_InternalDraw, which wraps the raw handles again and calls the managed
 * InternalDraw so a managed override can draw.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastImpulseRenderableSeries']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/FastImpulseRenderableSeries", DoNotGenerateAcw=true)]
	public class FastImpulseRenderableSeries : XyRenderableSeriesBase {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The `new` modifier hides the base
		/// class's class_ref, so code using this type resolves against this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returns this class's member table, so base-class code that looks up fields and methods
		/// by name finds them on the Java class bound here and not on the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This property and ThresholdType report this class's Java handle and managed type. The
		/// runtime compares them with the instance's real type when it decides how to dispatch a
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists and creates no new one. transfer says whether
		/// this peer takes over the given JNI reference or only borrows it.
		/// </summary>
		protected FastImpulseRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastImpulseRenderableSeries']/constructor[@name='FastImpulseRenderableSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FastImpulseRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so Handle is usually still zero here. It
			// is non-zero when the runtime is activating this peer for a Java object that already
			// exists, and then no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() instead of a fixed type lets a managed subclass be created as its
			// own Java type. The signature "()V" selects the Java constructor that takes no
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives this peer ownership of the local reference returned above.
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='FastImpulseRenderableSeries']/constructor[@name='FastImpulseRenderableSeries' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.ImpulseRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IHitProvider'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.hitTest.INearestPointProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/ImpulseRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
		protected unsafe FastImpulseRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.ImpulseRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			const  string __id    = "(Lcom/scichart/charting/visuals/renderableSeries/data/ImpulseRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";
			// Each null argument becomes IntPtr.Zero, which Java receives as null. A non-null
			// argument is cast to Java.Lang.Object, so it must be a Java peer.
			IntPtr native_currentRenderPassData = currentRenderPassData == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle;
			IntPtr native_hitProvider = hitProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) hitProvider).Handle;
			IntPtr native_nearestPointProvider = nearestPointProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) nearestPointProvider).Handle;
			// The arguments are placed in the parameter order written in __id. Reordering them
			// breaks the match with the Java constructor's signature.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_currentRenderPassData);
			__args [1] = new JniArgumentValue (native_hitProvider);
			__args [2] = new JniArgumentValue (native_nearestPointProvider);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the argument peers reachable until the Java constructor returns, so the
			// garbage collector cannot release the handles stored in __args during the call.
			global::System.GC.KeepAlive (currentRenderPassData);
			global::System.GC.KeepAlive (hitProvider);
			global::System.GC.KeepAlive (nearestPointProvider);
		}
		/// <summary>
		/// Cached delegate that Java uses to call back into managed InternalDraw. It stays null
		/// until the handler method first runs and is reused after that.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on InternalDraw names this method. The runtime calls it when it
		/// binds Java's internalDraw to managed code, and the delegate is built only on the first
		/// call.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_;
		}

		/// <summary>
		/// Java calls this with raw JNI handles. Each handle is wrapped with DoNotTransfer because
		/// the references belong to the calling Java frame, and a zero handle becomes null. The
		/// virtual InternalDraw then runs, so a managed override receives the call.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_renderPassData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.FastImpulseRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer);
			var assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer);
			var renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
			__this.InternalDraw (renderContext, assetManager, renderPassData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the three peers to handles, with null becoming Java null, and makes a virtual
		/// call to Java internalDraw. The Java object's class chooses which implementation runs,
		/// and KeepAlive holds the arguments until the call returns.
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
		/// Member table used by every member above. It ties the Java class name to this managed
		/// type, and JNI field and method lookups go through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/FastImpulseRenderableSeries", typeof (FastImpulseRenderableSeries));
	}
}
