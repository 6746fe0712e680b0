/*
 * Wraps the Java class com/scichart/charting/layoutManagers/TopAlignmentInnerAxisLayoutStrategy as
 * a HorizontalAxisLayoutStrategy in C#. MeasureAxes and LayoutAxes send their arguments to the
 * Java object through JNI. When Java calls either method, the registered native handlers find the
 * managed wrapper and call its virtual method, so C# overrides take part in the chart's layout.
 * One static _members object holds the Java class and caches the method IDs. The parameterless
 * constructor creates a Java peer, and the protected constructor adopts an existing one.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='TopAlignmentInnerAxisLayoutStrategy']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/TopAlignmentInnerAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public class TopAlignmentInnerAxisLayoutStrategy : global::SciChart.Charting.LayoutManagers.HorizontalAxisLayoutStrategy {
		/// <summary>
		/// Java class handle from _members, the same value ThresholdClass gives.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base type this class's static peer table for resolving methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='TopAlignmentInnerAxisLayoutStrategy']/constructor[@name='TopAlignmentInnerAxisLayoutStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TopAlignmentInnerAxisLayoutStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already backs this instance, for example because Java constructed
			// it and the runtime is activating the wrapper, the handle is set by now. Creating
			// another peer would leave the first one without an owner.
			if (Handle != IntPtr.Zero)
				return;

			// Builds the Java object for GetType(), so derived managed types get their own
			// matching Java class and not this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper own the returned reference and frees the local
			// one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='TopAlignmentInnerAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// The name and signature string that serves as the key for looking up the Java method
			// ID and caching it.
			const string __id = "layoutAxes.(IIII)V";
			try {
				// Four stack-allocated argument slots, in the Java order left, top, right, bottom.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// Java.Interop calls this class's Java method without virtual dispatch when the
				// instance is a managed subclass, so base.LayoutAxes from an override reaches Java
				// instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily filled delegate for the layoutAxes callback. It is reused once it has been
		/// created.
		/// </summary>
		static Delegate? cb_layoutAxes_IIII;

		static Delegate GetLayoutAxes_IIIIHandler ()
		{
			if (cb_layoutAxes_IIII is null)
				cb_layoutAxes_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_LayoutAxes_IIII);
			return cb_layoutAxes_IIII;
		}

		static void n_LayoutAxes_IIII (nint jnienv, nint native__this, int left, int top, int right, int bottom)
		{
			// Gets the managed wrapper for the Java instance while leaving ownership with the JNI
			// call. The ! assumes one is always found.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.TopAlignmentInnerAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutAxes (left, top, right, bottom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='TopAlignmentInnerAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[global::Android.Runtime.Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (availableWidth);
				__args [1] = new JniArgumentValue (availableHeight);
				// A null state is passed as a zero handle, so Java receives null.
				__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the state wrapper alive through the Java call, so its handle stays valid
				// until the call returns.
				global::System.GC.KeepAlive (chartLayoutState);
			}
		}

		static Delegate? cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;

		static Delegate GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler ()
		{
			if (cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ is null)
				cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, nint>) n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_);
			return cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
		}

		static void n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ (nint jnienv, nint native__this, int availableWidth, int availableHeight, nint native_chartLayoutState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.TopAlignmentInnerAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state from Java may be null, so this result is not asserted.
			var chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, JniHandleOwnership.DoNotTransfer);
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}

		/// <summary>
		/// Ties the Java class path to this managed type. The class handle, the method IDs and the
		/// threshold values all come from here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/TopAlignmentInnerAxisLayoutStrategy", typeof (TopAlignmentInnerAxisLayoutStrategy));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime wraps existing Java objects through this constructor. The transfer argument
		/// sets who owns the reference.
		/// </summary>
		protected TopAlignmentInnerAxisLayoutStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	}
}
#pragma warning restore 1591
