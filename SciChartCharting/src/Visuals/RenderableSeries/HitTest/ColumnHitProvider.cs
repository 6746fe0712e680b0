/*
 * Exposes a Java column hit provider to managed code as a subclass of HitProviderBase and forwards
 * its two update methods across JNI. A managed call to Update2D or UpdateVertical puts the
 * HitTestInfo handle into a JNI argument and invokes the Java method. When Java calls those
 * methods on an instance whose type is a managed subclass, the registered connector delegate sends
 * the call through the matching n_ method to the managed override. Every member here shares the
 * static _members table, and each method is found through the name-plus-signature string in its
 * __id constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='ColumnHitProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/ColumnHitProvider", DoNotGenerateAcw=true)]
	public partial class ColumnHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitProviderBase {
		/// <summary>
		/// Peer-member table for the Java class named here. JNI resolves method IDs from the exact
		/// name and signature strings used below, so a mismatch shows up only when the method is
		/// first called, not at build time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/ColumnHitProvider", typeof (ColumnHitProvider));

		/// <summary>
		/// Gives the JNI handle of this Java class. The `new` modifier hides the inherited member,
		/// so code in this type gets this class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every member in this type goes through this table, so base-class code that asks for
		/// JniPeerMembers also reaches this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks the boundary between Java and managed types. When the instance's runtime type is a
		/// managed subclass of this type, virtual calls are made non-virtually against this Java
		/// class, so the Java implementation runs instead of looping back into the managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference or leaves it with the caller. The runtime uses this
		/// constructor when a Java instance reaches managed code.
		/// </summary>
		protected ColumnHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ColumnHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is building its managed peer, so a second Java instance
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// instead of the base Java class. The "()V" signature selects the no-argument Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the local reference from the start step. This has to
				// happen before FinishCreateInstance so the peer already has a handle when the
				// Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for update2D. It is created on the first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Update2D names this method. The runtime calls it when it
		/// registers native methods for a managed subclass, which binds Java's update2D to the n_
		/// method below.
		/// </summary>
		static Delegate GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so a managed exception is passed
			// back across JNI instead of unwinding through native frames.
			if (cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both references belong to the JNI caller, so
		/// DoNotTransfer looks up or creates wrappers without taking ownership. The virtual
		/// Update2D then reaches any managed override.
		/// </summary>
		static void n_Update2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ColumnHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ColumnHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update2D (hitTestInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		public override unsafe void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			const string __id = "update2D.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java sees as null. Otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// For an instance whose type is exactly this class, the Java method is called
				// virtually. For a managed subclass it is called non-virtually, so base.Update2D
				// inside an override reaches Java code instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// is not released while Java still uses it.
				global::System.GC.KeepAlive (hitTestInfo);
			}
		}

		/// <summary>
		/// Cached connector delegate for updateVertical, built once on first request.
		/// </summary>
		static Delegate cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this method up by the name given in UpdateVertical's Register
		/// attribute when it registers a managed subclass.
		/// </summary>
		static Delegate GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler ()
		{
			if (cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ == null)
				cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_);
			return cb_updateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_;
		}

		/// <summary>
		/// Same path as the update2D callback: get non-owning wrappers for the Java references,
		/// then dispatch to the managed UpdateVertical.
		/// </summary>
		static void n_UpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ColumnHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ColumnHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVertical (hitTestInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVertical_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Handler")]
		public override unsafe void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo)
		{
			const string __id = "updateVertical.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hitTestInfo becomes a Java null.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// Same rule as Update2D: the call is virtual for this exact type and non-virtual
				// for managed subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the argument's wrapper alive for the whole JNI call.
				global::System.GC.KeepAlive (hitTestInfo);
			}
		}

	}
}
