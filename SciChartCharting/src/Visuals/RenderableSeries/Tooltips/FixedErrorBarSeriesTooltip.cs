/*
 * Binds the Java fixed-error-bar tooltip class to managed code, so a .NET app can create one and
 * call its update step. The public constructor builds the Java object and stores its handle.
 * InternalUpdate passes a series-info object to the Java method. The connector and the n_ callback
 * carry calls from Java back into the managed virtual method, so a managed subclass override runs
 * when Java calls internalUpdate. All of these look up their Java methods through the shared
 * static _members table.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	/// <summary>
	/// DoNotGenerateAcw stops the build from generating a Java wrapper class for this type, because
	/// the Java class named here already exists and this type only mirrors it.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/FixedErrorBarSeriesTooltip", DoNotGenerateAcw=true)]
	public class FixedErrorBarSeriesTooltip : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.SeriesTooltipBase {

		/// <summary>
		/// The handler method below fills this once, and every instance reuses it. Holding it in a
		/// static field keeps the delegate alive while Java holds a native pointer into it.
		/// </summary>
		static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_;
		/// <summary>
		/// Narrows the base class's untyped hook to the typed overload. A null argument stays null
		/// and reaches Java as a null reference. An object of another wrapper type throws
		/// InvalidCastException at this cast.
		/// </summary>
		protected override void InternalUpdate (Java.Lang.Object seriesInfo) 
		{
			InternalUpdate ((global::SciChart.Charting.Visuals.RenderableSeries.HitTest.FixedErrorBarsSeriesInfo) seriesInfo);
		}

		internal static IntPtr class_ref {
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
		/// The runtime calls this to wrap a Java instance that already exists. The transfer value
		/// decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected FixedErrorBarSeriesTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='FixedErrorBarSeriesTooltip']/constructor[@name='FixedErrorBarSeriesTooltip' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.FixedErrorBarsSeriesInfo']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/FixedErrorBarsSeriesInfo;)V", "")]
		public unsafe FixedErrorBarSeriesTooltip (global::Android.Content.Context? context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.FixedErrorBarsSeriesInfo? seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is only getting its
			// managed peer, so a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/FixedErrorBarsSeriesInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			// Passing the runtime type, not this class, lets a managed subclass have its own Java
			// type allocated. For a constructor, __id holds only the JNI signature, with no method
			// name.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef hands the local reference to this wrapper, which keeps its own
			// reference and frees the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor after the handle is stored, so any callback it makes into
			// managed overrides finds this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both wrappers reachable until the JNI call has returned, so their handles
			// cannot be released while Java still reads them.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (seriesInfo);
		}
		[Register ("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/FixedErrorBarsSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_Handler")]
		protected virtual unsafe void InternalUpdate (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.FixedErrorBarsSeriesInfo? seriesInfo)
		{
			// Method IDs are keyed by name plus JNI signature: internalUpdate, taking one
			// FixedErrorBarsSeriesInfo and returning void (V).
			const string __id = "internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/FixedErrorBarsSeriesInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			// Calls the Java internalUpdate on this object. A managed override that calls base
			// comes here and so reaches the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (seriesInfo);
		}
		static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_Handler ()
		{
			if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_ == null)
				cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_);
			return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer and the argument wrapper without
		/// taking their references, then calls the virtual method so any override runs. A null Java
		/// argument gives null here despite the ! operator.
		/// </summary>
		static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_FixedErrorBarsSeriesInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.FixedErrorBarSeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.FixedErrorBarsSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalUpdate (seriesInfo);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/FixedErrorBarSeriesTooltip", typeof (FixedErrorBarSeriesTooltip));
	}
}
