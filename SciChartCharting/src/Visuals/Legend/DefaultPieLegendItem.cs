/*
 * Wraps the Java DefaultPieLegendItem, a legend item built around an item View. Managed calls to
 * BindSeriesInfo reach Java through a virtual call. Java calls to bindSeriesInfo come back through
 * the registered handler to the managed peer's BindSeriesInfo, so a managed subclass that
 * overrides it is reached from both directions. Both constructors are protected, so instances come
 * from subclasses or from wrapping an existing Java object.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Legend
{	
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/legend/DefaultPieLegendItem", DoNotGenerateAcw=true)]
	public class DefaultPieLegendItem : global::SciChart.Charting.Visuals.Legend.DefaultLegendItemBase
	{
		/// <summary>
		/// Hides the base table with one bound to the pie item class, so method ids resolve on this
		/// class rather than on DefaultLegendItemBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/DefaultPieLegendItem", typeof (DefaultPieLegendItem));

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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected DefaultPieLegendItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/view/View;)V", "")]
		protected unsafe DefaultPieLegendItem (global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper already has a Java object behind it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null itemView reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
			// Creates the instance with the view argument, binds its handle to this wrapper, then
			// completes construction with the same arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps itemView alive until construction is done, since only its raw handle sits in
			// __args.
			GC.KeepAlive (itemView);
		}

		static Delegate cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callback delegate and builds it on first use; its name matches the
		/// connector in the Register attribute on BindSeriesInfo.
		/// </summary>
		static Delegate GetBindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_Handler ()
		{
			if (cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ == null)
				cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_);
			return cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
		}

		/// <summary>
		/// Java-to-managed entry: looks up the managed peer and borrows both argument handles, then
		/// calls BindSeriesInfo, which runs any managed override.
		/// </summary>
		static void n_BindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_legend)
		{
			global::SciChart.Charting.Visuals.Legend.DefaultPieLegendItem __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.DefaultPieLegendItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Legend.SciChartLegend legend = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.SciChartLegend> (native_legend, JniHandleOwnership.DoNotTransfer);
			__this.BindSeriesInfo (source, legend);
		}
#pragma warning restore 0169

		[Register ("bindSeriesInfo", "(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "GetBindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_Handler")]
		public override unsafe void BindSeriesInfo (global::Java.Lang.Object source, global::SciChart.Charting.Visuals.Legend.SciChartLegend legend)
		{
			const string __id = "bindSeriesInfo.(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			// Virtual dispatch runs the bindSeriesInfo override of the Java object's runtime
			// class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (source);
			GC.KeepAlive (legend);
		}

	}
	
}
