/*
 * Wraps the Java class com/scichart/charting/layoutManagers/LeftAlignmentOuterAxisLayoutStrategy
 * as a managed VerticalAxisLayoutStrategy. When C# code calls MeasureAxes or LayoutAxes, the
 * arguments are packed into JNI values and the call goes to the Java object. Calls that start in
 * Java come back through the registered handlers into the same virtual methods, so a C# subclass
 * override runs in both directions. Every JNI lookup goes through the one static _members
 * instance. The public constructor creates a new Java peer, and the protected constructor wraps a
 * Java reference that already exists.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentOuterAxisLayoutStrategy']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/LeftAlignmentOuterAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public class LeftAlignmentOuterAxisLayoutStrategy : global::SciChart.Charting.LayoutManagers.VerticalAxisLayoutStrategy {
		/// <summary>
		/// Gives the JNI class handle from _members, so the value is the same one that
		/// ThresholdClass returns.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static peer table, so the base class resolves method IDs against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentOuterAxisLayoutStrategy']/constructor[@name='LeftAlignmentOuterAxisLayoutStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LeftAlignmentOuterAxisLayoutStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set when the base constructor returns, a Java object
			// already exists for this instance, for example when Java constructed it and the
			// runtime is activating the managed side. Creating a second peer would orphan the
			// first one.
			if (Handle != IntPtr.Zero)
				return;

			// Passes GetType() rather than this class, so a managed subclass gets a Java object of
			// its own matching type and not a plain instance of this class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the JNI local reference to this wrapper, which turns it into
			// its own reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentOuterAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// Holds the method name and JNI signature, which together act as the key for looking
			// up the Java method ID and caching it.
			const string __id = "layoutAxes.(IIII)V";
			try {
				// The four slots sit on the stack and must keep the Java parameter order left,
				// top, right, bottom.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// The call dispatches on the Java object. Java.Interop makes a non-virtual call to
				// this class's Java method when the instance belongs to a managed subclass, so
				// base.LayoutAxes in an override does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that the runtime binds to the Java layoutAxes callback. It stays
		/// null until the handler is first requested.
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
			// Finds the managed wrapper for the Java this. DoNotTransfer leaves the reference
			// owned by the JNI call, and the ! assumes a wrapper always resolves.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LeftAlignmentOuterAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutAxes (left, top, right, bottom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LeftAlignmentOuterAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[global::Android.Runtime.Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (availableWidth);
				__args [1] = new JniArgumentValue (availableHeight);
				// A null state is sent as a zero handle, so the Java method receives null.
				__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still reading it.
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
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LeftAlignmentOuterAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the lookup of this, this result is not asserted non-null, because Java may
			// pass a null state.
			var chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, JniHandleOwnership.DoNotTransfer);
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}

		/// <summary>
		/// Binds the Java class path to this managed type. The class handle, the method IDs and the
		/// threshold values are all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/LeftAlignmentOuterAxisLayoutStrategy", typeof (LeftAlignmentOuterAxisLayoutStrategy));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// decides whether the wrapper takes over the reference.
		/// </summary>
		protected LeftAlignmentOuterAxisLayoutStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	}
}
#pragma warning restore 1591
