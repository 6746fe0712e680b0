/*
 * Wraps the Java PieChartLegendModifier so C# code can create it from a context or a legend and
 * configure the legend it manages. The constructors create and attach the Java object. The setters
 * for orientation, checkboxes, legend visibility, series markers and source series are called
 * nonvirtually. IsSeriesValid, both SetLegendPosition overloads and UpdateLegend are virtual and
 * have cached JNI callback delegates, so Java calls reach managed overrides and managed calls
 * reach Java overrides. Each callback looks up the managed wrapper from the Java handle, unwraps
 * its arguments and forwards them to the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers {
	/// <summary>
	/// A <see cref="global::SciChart.Charting.Modifiers.ChartModifierBase"/> which responds to Pie chart series interaction events and creates a <see cref="SciChart.Charting.Visuals.Legend.SciChartLegend"/>
	/// which allows toggling visibility of each slice
	/// </summary>
	[Register ("com/scichart/charting/modifiers/PieChartLegendModifier", DoNotGenerateAcw=true)]
	public class PieChartLegendModifier : global::SciChart.Charting.Modifiers.PieChartModifierBase {
		/// <summary>
		/// Caches the Java class and method IDs; the JNI name matches the Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/PieChartLegendModifier", typeof (PieChartLegendModifier));

		/// <summary>
		/// One cached delegate per virtual member that Java may call back into. Each is created on
		/// first request by its matching Get...Handler method and then reused.
		/// </summary>
		static Delegate cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		static Delegate cb_setLegendPosition_II;
		static Delegate cb_setLegendPosition_IIIII;
		static Delegate cb_updateLegend;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object; transfer says whether the wrapper owns the reference.
		/// </summary>
		protected PieChartLegendModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PieChartLegendModifier (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// If a handle is already attached, the Java object exists and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as null; the KeepAlive after the call holds context
			// until construction finishes.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Same creation sequence, with the legend handle as the only argument.
		/// </summary>
		[Register (".ctor", "(Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "")]
		public unsafe PieChartLegendModifier (global::SciChart.Charting.Visuals.Legend.SciChartLegend legend) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/charting/visuals/legend/SciChartLegend;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (legend);
		}

		[Register (".ctor", "(Lcom/scichart/charting/visuals/legend/SciChartLegend;Z)V", "")]
		public unsafe PieChartLegendModifier (global::SciChart.Charting.Visuals.Legend.SciChartLegend legend, bool useAutoPlacement) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/charting/visuals/legend/SciChartLegend;Z)V";

			if (Handle != IntPtr.Zero)
				return;

			// Two slots in Java signature order: the legend handle first, then the bool.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((legend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legend).Handle);
			__args [1] = new JniArgumentValue (useAutoPlacement);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (legend);
		}

		/// <summary>
		/// Returned to the Java registration so that isSeriesValid calls from Java land in the n_
		/// method below.
		/// </summary>
		static Delegate GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_));
			return cb_isSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		/// <summary>
		/// Neither wrapper takes ownership of the handles Java passed in (DoNotTransfer), so those
		/// references stay with Java. The result of the virtual IsSeriesValid, which may be
		/// overridden, goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			var __this = global::Java.Lang.Object.GetObject<PieChartLegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			return __this.IsSeriesValid (series);
		}

		[Register ("isSeriesValid", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z", "GetIsSeriesValid_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		protected virtual unsafe bool IsSeriesValid (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series)
		{
			const string __id = "isSeriesValid.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			// Virtual dispatch lets a Java subclass's isSeriesValid decide; KeepAlive holds series
			// until the answer is back.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (series);
			return __rm;
		}

		static Delegate GetSetLegendPosition_IIHandler ()
		{
			if (cb_setLegendPosition_II == null)
				cb_setLegendPosition_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_SetLegendPosition_II));
			return cb_setLegendPosition_II;
		}

		/// <summary>
		/// Java entry point for the two-int overload; gravity and margin are forwarded unchanged.
		/// </summary>
		static void n_SetLegendPosition_II (IntPtr jnienv, IntPtr native__this, int gravity, int margin)
		{
			var __this = global::Java.Lang.Object.GetObject<PieChartLegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLegendPosition (gravity, margin);
		}

		[Register ("setLegendPosition", "(II)V", "GetSetLegendPosition_IIHandler")]
		public virtual unsafe void SetLegendPosition (int gravity, int margin)
		{
			const string __id = "setLegendPosition.(II)V";
			// Example: SetLegendPosition(g, 10) fills the two slots as [g, 10], matching the order
			// of the (II)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (gravity);
			__args [1] = new JniArgumentValue (margin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetLegendPosition_IIIIIHandler ()
		{
			if (cb_setLegendPosition_IIIII == null)
				cb_setLegendPosition_IIIII = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int, int, int> (n_SetLegendPosition_IIIII));
			return cb_setLegendPosition_IIIII;
		}

		/// <summary>
		/// Java entry point for the five-int overload; all margins are forwarded unchanged and in
		/// order.
		/// </summary>
		static void n_SetLegendPosition_IIIII (IntPtr jnienv, IntPtr native__this, int gravity, int leftMargin, int topMargin, int rightMargin, int bottomMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<PieChartLegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLegendPosition (gravity, leftMargin, topMargin, rightMargin, bottomMargin);
		}

		[Register ("setLegendPosition", "(IIIII)V", "GetSetLegendPosition_IIIIIHandler")]
		public virtual unsafe void SetLegendPosition (int gravity, int leftMargin, int topMargin, int rightMargin, int bottomMargin)
		{
			const string __id = "setLegendPosition.(IIIII)V";
			// Slot order must follow the Java signature. For example, SetLegendPosition(g, 4, 8,
			// 4, 8) sends left 4, top 8, right 4, bottom 8. Swapping two of the assignments would
			// silently move margins to other sides.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (gravity);
			__args [1] = new JniArgumentValue (leftMargin);
			__args [2] = new JniArgumentValue (topMargin);
			__args [3] = new JniArgumentValue (rightMargin);
			__args [4] = new JniArgumentValue (bottomMargin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The setters from here to SetSourceSeries are not virtual and call this class's Java
		/// methods nonvirtually, so Java-side overrides of them are bypassed.
		/// </summary>
		[Register ("setOrientation", "(I)V", "")]
		public unsafe void SetOrientation (int orientation)
		{
			const string __id = "setOrientation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed to Java as it is; no range check is made here.
			__args [0] = new JniArgumentValue (orientation);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setShowCheckboxes", "(Z)V", "")]
		public unsafe void SetShowCheckboxes (bool showCheckboxes)
		{
			const string __id = "setShowCheckboxes.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showCheckboxes);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setShowLegend", "(Z)V", "")]
		public unsafe void SetShowLegend (bool showLegend)
		{
			const string __id = "setShowLegend.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showLegend);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setShowSeriesMarkers", "(Z)V", "")]
		public unsafe void SetShowSeriesMarkers (bool showSeriesMarkers)
		{
			const string __id = "setShowSeriesMarkers.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showSeriesMarkers);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setSourceSeries", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", "")]
		public unsafe void SetSourceSeries (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries sourceSeries)
		{
			const string __id = "setSourceSeries.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null series reaches Java as null; KeepAlive holds sourceSeries until the call
			// returns.
			__args [0] = new JniArgumentValue ((sourceSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceSeries).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (sourceSeries);
		}

		static Delegate GetUpdateLegendHandler ()
		{
			if (cb_updateLegend == null)
				cb_updateLegend = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_UpdateLegend));
			return cb_updateLegend;
		}

		/// <summary>
		/// Java entry point for updateLegend. It finds the managed wrapper without taking its
		/// handle and runs the virtual UpdateLegend, so a managed override executes.
		/// </summary>
		static void n_UpdateLegend (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PieChartLegendModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLegend ();
		}

		[Register ("updateLegend", "()V", "GetUpdateLegendHandler")]
		public virtual unsafe void UpdateLegend ()
		{
			const string __id = "updateLegend.()V";
			// A virtual invoke with no arguments; a Java override of updateLegend runs if the
			// instance has one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
