/*
 * Wraps the Java class com/scichart/charting/layoutManagers/RightAlignmentOuterAxisLayoutStrategy
 * as a managed VerticalAxisLayoutStrategy. A C# call to MeasureAxes or LayoutAxes becomes a JNI
 * call on the Java object, with its arguments packed into a stack array. Java calls to the same
 * methods arrive through the registered native handlers and dispatch to the managed virtual
 * methods, so overrides in C# apply. All the JNI bookkeeping goes through the static _members
 * field. The public constructor makes a new Java object, and the protected one wraps an existing
 * reference.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentOuterAxisLayoutStrategy']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/RightAlignmentOuterAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public class RightAlignmentOuterAxisLayoutStrategy : global::SciChart.Charting.LayoutManagers.VerticalAxisLayoutStrategy {
		/// <summary>
		/// The Java class handle, taken from _members. ThresholdClass returns the same value.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base type the static member table for this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentOuterAxisLayoutStrategy']/constructor[@name='RightAlignmentOuterAxisLayoutStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RightAlignmentOuterAxisLayoutStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already non-zero when a Java object already stands behind this
			// instance, as it does during activation from Java. Returning early avoids creating a
			// duplicate peer.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type, so a C# subclass is backed by a Java object of its own
			// matching class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference that creation returned. The wrapper keeps its
			// own reference and frees the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentOuterAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// Method name and JNI signature together, used as the key to find the method ID and
			// cache it.
			const string __id = "layoutAxes.(IIII)V";
			try {
				// A stack array of four JNI values in the Java parameter order left, top, right,
				// bottom.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// For a managed subclass instance, Java.Interop uses a non-virtual call to this
				// class's Java method, so an override's call to base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate for the Java callback. It is built the first time the handler is requested
		/// and then kept.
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
			// Resolves the managed object for the Java this without taking over the reference. The
			// ! assumes the lookup never yields null.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.RightAlignmentOuterAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutAxes (left, top, right, bottom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentOuterAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[global::Android.Runtime.Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (availableWidth);
				__args [1] = new JniArgumentValue (availableHeight);
				// A null state becomes a zero handle, which Java reads as null.
				__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper reachable until the call ends, so its Java reference is
				// not released while Java is using it.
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
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.RightAlignmentOuterAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java can pass null here, so this lookup is not asserted non-null.
			var chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, JniHandleOwnership.DoNotTransfer);
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}

		/// <summary>
		/// Links the Java class path to this type. Every method ID, the class handle and the
		/// threshold properties come from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/RightAlignmentOuterAxisLayoutStrategy", typeof (RightAlignmentOuterAxisLayoutStrategy));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. The transfer argument
		/// says how the reference is owned.
		/// </summary>
		protected RightAlignmentOuterAxisLayoutStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	}
}
#pragma warning restore 1591
