/*
 * Binds the Java high-low tooltip class the same way. A constructor takes a context and an
 * HlSeriesInfo and creates the Java peer. InternalUpdate sends a series info to the Java side, and
 * a cached connector delegate lets Java call back into the managed virtual method. All calls share
 * the static _members table, which ties the Java class name to this type.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='HlSeriesTooltip']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/HlSeriesTooltip", DoNotGenerateAcw=true)]
	public class HlSeriesTooltip : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.SeriesTooltipBase {

		/// <summary>
		/// Built lazily by the connector below and shared by all instances. Holding it here keeps
		/// the delegate reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_;
		/// <summary>
		/// Casts the base's untyped argument to HlSeriesInfo before forwarding it. Null passes
		/// through unchanged, and any other wrapper type throws InvalidCastException.
		/// </summary>
		protected override void InternalUpdate (Java.Lang.Object seriesInfo) 
		{
			InternalUpdate ((global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HlSeriesInfo) seriesInfo);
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
		/// Runtime-only path for wrapping an existing Java object. It creates no new Java instance.
		/// </summary>
		protected HlSeriesTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='HlSeriesTooltip']/constructor[@name='HlSeriesTooltip' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HlSeriesInfo']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/HlSeriesInfo;)V", "")]
		public unsafe HlSeriesTooltip (global::Android.Content.Context? context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HlSeriesInfo? seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java side already built this object and is only attaching the
			// managed peer, which avoids a duplicate Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/HlSeriesInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			// Uses the actual runtime type, so a subclass's own Java type is the one allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Stores the handle before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can reach this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Prevents context and seriesInfo from being collected while Java still uses their
			// handles during construction.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (seriesInfo);
		}
		[Register ("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HlSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_Handler")]
		protected virtual unsafe void InternalUpdate (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HlSeriesInfo? seriesInfo)
		{
			// The key is name plus signature: internalUpdate, taking one HlSeriesInfo and
			// returning void.
			const string __id = "internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HlSeriesInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			// A null seriesInfo is sent as IntPtr.Zero, so Java receives null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (seriesInfo);
		}
		static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_Handler ()
		{
			if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_ == null)
				cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_);
			return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_;
		}

		/// <summary>
		/// Java-to-managed path: finds the peer and argument wrappers without owning their
		/// references, then dispatches virtually so subclass overrides run.
		/// </summary>
		static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HlSeriesInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.HlSeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HlSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalUpdate (seriesInfo);
		}

		/// <summary>
		/// Every Java method lookup in this class goes through this table, which resolves each
		/// method ID from its __id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/HlSeriesTooltip", typeof (HlSeriesTooltip));
	}
}
