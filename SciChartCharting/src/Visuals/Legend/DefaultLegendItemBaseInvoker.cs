/*
 * Gives managed code a concrete type for wrapping a Java object whose class is
 * DefaultLegendItemBase when no more specific managed type matches. The object can then be used
 * through the base class. BindSeriesInfo forwards its two arguments to the Java bindSeriesInfo as
 * raw handles.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Legend
{
	[Register("com/scichart/charting/visuals/legend/DefaultLegendItemBase", DoNotGenerateAcw=true)]
	internal class DefaultLegendItemBaseInvoker : global::SciChart.Charting.Visuals.Legend.DefaultLegendItemBase
	{
		public DefaultLegendItemBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Hides the base class table, so method lookups and ThresholdType resolve against this
		/// invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/legend/DefaultLegendItemBase", typeof (DefaultLegendItemBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("bindSeriesInfo", "(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "GetBindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_Handler")]
		public override unsafe void BindSeriesInfo (global::Java.Lang.Object source, global::SciChart.Charting.Visuals.Legend.SciChartLegend legend)
		{
			const string __id = "bindSeriesInfo.(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			// Dispatches on the Java object's runtime class, so the subclass that implements
			// bindSeriesInfo is the one that runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps both wrappers reachable until the Java call returns, so the handles stored in
			// __args stay valid while Java uses them.
			GC.KeepAlive (source);
			GC.KeepAlive (legend);
		}

	}
}
