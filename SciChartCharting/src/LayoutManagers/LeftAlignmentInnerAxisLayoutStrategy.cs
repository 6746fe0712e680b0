/*
 * Managed binding for the Java class LeftAlignmentInnerAxisLayoutStrategy, a subclass of
 * VerticalAxisLayoutStrategy. It exposes a default constructor and two overridable methods:
 * MeasureAxes, which takes the available width, height and a layout state object, and LayoutAxes,
 * which takes four edge coordinates. Each method has two paths: a managed-to-Java call made
 * through its own _members table, and a static n_ callback that lets Java reach a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentInnerAxisLayoutStrategy']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/LeftAlignmentInnerAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public class LeftAlignmentInnerAxisLayoutStrategy : global::SciChart.Charting.LayoutManagers.VerticalAxisLayoutStrategy {
		/// <summary>
		/// "new" hides the base class's table, so lookups made in this class resolve against
		/// LeftAlignmentInnerAxisLayoutStrategy's own Java members.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/LeftAlignmentInnerAxisLayoutStrategy", typeof (LeftAlignmentInnerAxisLayoutStrategy));

		/// <summary>
		/// Hides the base class_ref and returns this class's JNI handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base lookups at this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and the type below feed the runtime's choice between virtual and
		/// nonvirtual calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the reference is taken over or
		/// borrowed.
		/// </summary>
		protected LeftAlignmentInnerAxisLayoutStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentInnerAxisLayoutStrategy']/constructor[@name='LeftAlignmentInnerAxisLayoutStrategy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LeftAlignmentInnerAxisLayoutStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, as in the base constructor.
			if (Handle != IntPtr.Zero)
				return;

				// Creates the Java peer for the runtime type, sets the handle, and then runs the
				// Java "()V" constructor, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java layoutAxes callback.
		/// </summary>
		static Delegate cb_layoutAxes_IIII;
#pragma warning disable 0169
		static Delegate GetLayoutAxes_IIIIHandler ()
		{
			if (cb_layoutAxes_IIII == null)
				cb_layoutAxes_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_LayoutAxes_IIII);
			return cb_layoutAxes_IIII;
		}

		/// <summary>
		/// Forwards Java's layoutAxes to the virtual LayoutAxes with the edges in the order left,
		/// top, right, bottom.
		/// </summary>
		static void n_LayoutAxes_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::SciChart.Charting.LayoutManagers.LeftAlignmentInnerAxisLayoutStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LeftAlignmentInnerAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutAxes (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentInnerAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// The ints are packed in the same order as the "(IIII)V" signature. Swapping any of
			// them would pass the wrong edge to Java.
			const string __id = "layoutAxes.(IIII)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for measureAxes.
		/// </summary>
		static Delegate cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
#pragma warning disable 0169
		static Delegate GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler ()
		{
			if (cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ == null)
				cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_);
			return cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
		}

		/// <summary>
		/// Wraps the Java layout state without taking ownership and forwards all three values to
		/// the virtual MeasureAxes.
		/// </summary>
		static void n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ (IntPtr jnienv, IntPtr native__this, int availableWidth, int availableHeight, IntPtr native_chartLayoutState)
		{
			global::SciChart.Charting.LayoutManagers.LeftAlignmentInnerAxisLayoutStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LeftAlignmentInnerAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, JniHandleOwnership.DoNotTransfer)!;
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentInnerAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState? chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (availableWidth);
			__args [1] = new JniArgumentValue (availableHeight);
			// A null chartLayoutState is passed to Java as null.
			__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the layout state wrapper alive until the Java call has returned.
			GC.KeepAlive (chartLayoutState);
		}

	}
}
