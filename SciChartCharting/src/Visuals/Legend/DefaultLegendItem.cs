/*
 * Wraps a concrete Java legend item class so managed code can build one around an Android view and
 * bind series data to it, with calls crossing JNI in both directions. Managed calls to
 * BindSeriesInfo are forwarded to the Java method through this class's peer member table. Java
 * calls come back through a delegate that is built lazily and named by the Register attribute,
 * which then dispatches to the virtual managed method so subclasses can override it. Construction
 * either adopts a Java handle that already exists or creates the Java object in a start step and a
 * finish step.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace SciChart.Charting.Visuals.Legend
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItem']"
	[global::Android.Runtime.Register("com/scichart/charting/visuals/legend/DefaultLegendItem", DoNotGenerateAcw=true)]
	public class DefaultLegendItem : global::SciChart.Charting.Visuals.Legend.DefaultLegendItemBase {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItem']/constructor[@name='DefaultLegendItem' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe DefaultLegendItem (global::Android.Views.View? itemView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java created it and
			// the runtime is now building the managed wrapper, so a second Java object must not be
			// created here.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null view becomes a zero handle, which the Java constructor receives as null.
			__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
			// Passing this.GetType() lets a managed subclass get an object of its own Java
			// counterpart class. SetHandle with TransferLocalRef makes the wrapper take over the
			// returned local reference before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			// Keeps itemView reachable until the Java constructor has used its handle, so the
			// wrapper cannot be collected while the call is still in progress.
			GC.KeepAlive (itemView);
		}

		/// <summary>
		/// Delegate that Java uses to enter managed code for bindSeriesInfo; it is built once, on
		/// first request.
		/// </summary>
		static Delegate cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on BindSeriesInfo rather than called
		/// directly, which is why warning 0169 is silenced around it.
		/// </summary>
		static Delegate GetBindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_Handler ()
		{
			if (cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ == null)
				cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_);
			return cb_bindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_;
		}

		static void n_BindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_legend)
		{
			// Wraps the raw handles as managed objects with DoNotTransfer, since Java still owns
			// those references, then calls the virtual method so a managed override runs.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.DefaultLegendItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, JniHandleOwnership.DoNotTransfer)!;
			var legend = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.SciChartLegend> (native_legend, JniHandleOwnership.DoNotTransfer)!;
			__this.BindSeriesInfo (source, legend);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItem']/method[@name='bindSeriesInfo' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.scichart.charting.visuals.legend.SciChartLegend']]"
		[Register ("bindSeriesInfo", "(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "GetBindSeriesInfo_Ljava_lang_Object_Lcom_scichart_charting_visuals_legend_SciChartLegend_Handler")]
		public override unsafe void BindSeriesInfo (global::Java.Lang.Object? source, global::SciChart.Charting.Visuals.Legend.SciChartLegend? legend)
		{
			const string __id = "bindSeriesInfo.(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			// Null arguments were turned into zero handles above, which Java receives as null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (source);
			GC.KeepAlive (legend);
		}

		/// <summary>
		/// Hides the base class's table so member ids resolve against this Java class instead of
		/// its parent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/DefaultLegendItem", typeof (DefaultLegendItem));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this class's Java and managed types
		/// when it decides how a call should be dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; it creates nothing new.
		/// </summary>
		protected DefaultLegendItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
