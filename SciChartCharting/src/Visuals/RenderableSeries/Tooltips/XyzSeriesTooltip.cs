/*
 * Binds a Java tooltip for series info carrying a third value alongside X and Y, so it can be
 * created from .NET and its internalUpdate overridden. Construction passes a context and an
 * XyzSeriesInfo to Java. Java's internalUpdate calls on an instance of a managed subclass come
 * back through a lazily built delegate and n_InternalUpdate to the virtual InternalUpdate. Unless
 * overridden, InternalUpdate calls the Java method.
 */
using System;


using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='XyzSeriesTooltip']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/XyzSeriesTooltip", DoNotGenerateAcw=true)]
	public partial class XyzSeriesTooltip : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.SeriesTooltipBase {
		/// <summary>
		/// Shared lookup table for the Java XyzSeriesTooltip class. Every JNI call in this class
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/XyzSeriesTooltip", typeof (XyzSeriesTooltip));

		/// <summary>
		/// Holds the internalUpdate marshaling delegate once it has first been requested.
		/// </summary>
		static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_;
		/// <summary>
		/// Casts the Object-typed argument to XyzSeriesInfo and calls the typed overload. Null
		/// passes through, and a mismatched type throws InvalidCastException.
		/// </summary>
		protected override void InternalUpdate (global::Java.Lang.Object seriesInfo)
		{
			InternalUpdate ((global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XyzSeriesInfo) seriesInfo);
		}

		/// <summary>
		/// Raw JNI class handle, taken from _members each time it is read.
		/// </summary>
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
		/// Wraps a Java object that already exists. Ownership of the reference follows transfer.
		/// </summary>
		protected XyzSeriesTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='XyzSeriesTooltip']/constructor[@name='XyzSeriesTooltip' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.XyzSeriesInfo']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/XyzSeriesInfo;)V", "")]
		public unsafe XyzSeriesTooltip (global::Android.Content.Context context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XyzSeriesInfo seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// Signature: a Context, then an XyzSeriesInfo, with a void return, matching the order
			// of the argument slots.
			const string __id = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/XyzSeriesInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Null arguments are marshaled as zero handles.
				__args [1] = new JniArgumentValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				// Creates the Java object for the actual runtime type, takes over its local
				// reference, then completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both managed wrappers alive until Java has finished with their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (seriesInfo);
			}
		}

		/// <summary>
		/// Creates the wrapped n_InternalUpdate delegate on first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_Handler ()
		{
			if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_ == null)
				cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_);
			return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_;
		}

		/// <summary>
		/// Dispatches Java's internalUpdate to the managed virtual method after wrapping the
		/// borrowed handles.
		/// </summary>
		static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.XyzSeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.XyzSeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XyzSeriesInfo seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XyzSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalUpdate (seriesInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='XyzSeriesTooltip']/method[@name='internalUpdate' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.XyzSeriesInfo']]"
		[Register ("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/XyzSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_XyzSeriesInfo_Handler")]
		protected virtual unsafe void InternalUpdate (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XyzSeriesInfo seriesInfo)
		{
			// Sends the info handle to Java's internalUpdate. The call is non-virtual for managed
			// subclasses, so an override calling base reaches Java.
			const string __id = "internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/XyzSeriesInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds seriesInfo until the Java call has returned or thrown.
				global::System.GC.KeepAlive (seriesInfo);
			}
		}

	}
}
