/*
 * Declares the four operations a chart calls on an axis-layout strategy: add an axis, remove one,
 * measure with the available width, height and a shared ChartLayoutState, and lay out within four
 * edges. IAxisLayoutStrategyInvoker backs this interface for Java objects that implement it but
 * have no managed class. It looks up the Java class once when the type is initialized, looks up
 * each method ID lazily on first use, and calls straight through JNI on the object's handle.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using IDisposable = System.IDisposable;

using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.LayoutManagers;
using SciChart.Charting;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']"
	[Register ("com/scichart/charting/layoutManagers/IAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public unsafe partial interface IAxisLayoutStrategy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='addAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("addAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetAddAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler:SciChart.Charting.LayoutManagers.IAxisLayoutStrategyInvoker, Scichart.Charting.Android")]
		void AddAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='removeAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("removeAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetRemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler:SciChart.Charting.LayoutManagers.IAxisLayoutStrategyInvoker, Scichart.Charting.Android")]
		void RemoveAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler:SciChart.Charting.LayoutManagers.IAxisLayoutStrategyInvoker, Scichart.Charting.Android")]
		void LayoutAxes (int left, int top, int right, int bottom);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler:SciChart.Charting.LayoutManagers.IAxisLayoutStrategyInvoker, Scichart.Charting.Android")]
		void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState);

	}

	/// <summary>
	/// Wraps a Java object known only as an implementer of the interface. Every call is sent to
	/// that object's Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/IAxisLayoutStrategy", DoNotGenerateAcw=true)]
	internal class IAxisLayoutStrategyInvoker : global::Java.Lang.Object, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy {

		/// <summary>
		/// Peer table naming the interface's Java class; it backs ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/IAxisLayoutStrategy", typeof (IAxisLayoutStrategyInvoker));

		/// <summary>
		/// Found once when the type is initialized and shared by all invokers. It is the class the
		/// method IDs below are looked up against.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/scichart/charting/layoutManagers/IAxisLayoutStrategy");

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Cached JNI method IDs, one for each interface method. Each stays zero until its first
		/// call; because these are instance fields, each invoker does its own lookups.
		/// </summary>
		IntPtr id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		IntPtr id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		IntPtr id_layoutAxes_IIII;
		IntPtr id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']"
		public IAxisLayoutStrategyInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='addAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		public unsafe void AddAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// The first call looks up the method ID by name and signature, and later calls reuse
			// it.
			if (id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == IntPtr.Zero)
				id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNIEnv.GetMethodID (class_ref, "addAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null axis reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// A plain JNI virtual call, so the Java object's own addAxis runs whatever its
			// concrete class is.
			JNIEnv.CallVoidMethod (Handle, id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='removeAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		public unsafe void RemoveAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Same lazy lookup and call as AddAxis, for removeAxis.
			if (id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == IntPtr.Zero)
				id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNIEnv.GetMethodID (class_ref, "removeAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		public unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// Lazily looks up layoutAxes once. The four edges are passed as Java ints in the order
			// left, top, right, bottom.
			if (id_layoutAxes_IIII == IntPtr.Zero)
				id_layoutAxes_IIII = JNIEnv.GetMethodID (class_ref, "layoutAxes", "(IIII)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			JNIEnv.CallVoidMethod (Handle, id_layoutAxes_IIII, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/interface[@name='IAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		public unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			// Lazily looks up measureAxes once. The signature must match the Java declaration
			// exactly, including the ChartLayoutState class path.
			if (id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ == IntPtr.Zero)
				id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ = JNIEnv.GetMethodID (class_ref, "measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (availableWidth);
			__args [1] = new JniArgumentValue (availableHeight);
			// A null state is sent as a null reference.
			__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
			JNIEnv.CallVoidMethod (Handle, id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_, __args);
			// Keeps the state wrapper reachable until the Java call returns, so its handle stays
			// valid while Java uses it.
			GC.KeepAlive (chartLayoutState);
		}

	}

}
