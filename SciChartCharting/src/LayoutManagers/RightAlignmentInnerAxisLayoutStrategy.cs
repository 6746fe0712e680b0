/*
 * Wraps the Java class com/scichart/charting/layoutManagers/RightAlignmentInnerAxisLayoutStrategy
 * as a VerticalAxisLayoutStrategy in C#. A managed call to MeasureAxes or LayoutAxes is turned
 * into a JNI argument array and run on the Java object. A call that starts in Java comes in
 * through the registered native handlers and reaches the managed virtual method, so C# subclasses
 * can override it. The shared static _members holds the class reference and caches the method IDs.
 * The parameterless constructor builds a fresh Java peer, and the protected constructor adopts one
 * that already exists.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentInnerAxisLayoutStrategy']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/RightAlignmentInnerAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public class RightAlignmentInnerAxisLayoutStrategy : global::SciChart.Charting.LayoutManagers.VerticalAxisLayoutStrategy {
		/// <summary>
		/// Returns the Java class handle held by _members. ThresholdClass gives the same value.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the static member table, which the base type uses to resolve this Java class's
		/// methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentInnerAxisLayoutStrategy']/constructor[@name='RightAlignmentInnerAxisLayoutStrategy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RightAlignmentInnerAxisLayoutStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, for instance
			// because Java created it and the managed side is being activated. Going on would
			// build a second, unowned peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), so a derived managed type is backed by its
			// matching Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the new reference. It keeps its own
			// reference and frees the JNI local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentInnerAxisLayoutStrategy']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// This name-plus-signature string is the key used to find the Java method ID and cache
			// it.
			const string __id = "layoutAxes.(IIII)V";
			try {
				// Allocates four argument slots on the stack. They have to follow the Java order
				// left, top, right, bottom.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// When the instance is a managed subclass, Java.Interop calls this class's Java
				// method without virtual dispatch. This keeps base.LayoutAxes inside an override
				// from calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate once it has been created. It is null until the runtime first
		/// asks for the handler.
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
			// Looks up the managed wrapper for the Java instance without taking over the
			// reference. The ! relies on a wrapper being found.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.RightAlignmentInnerAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutAxes (left, top, right, bottom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='RightAlignmentInnerAxisLayoutStrategy']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[global::Android.Runtime.Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (availableWidth);
				__args [1] = new JniArgumentValue (availableHeight);
				// Maps a null state to a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper alive until the Java call has returned, so its handle
				// stays valid while it is in use.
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
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.RightAlignmentInnerAxisLayoutStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state may be null when it comes from Java, so the result is not asserted.
			var chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, JniHandleOwnership.DoNotTransfer);
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}

		/// <summary>
		/// Pairs the Java class path with this managed type. The class handle, the method IDs and
		/// both threshold properties are read from this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/RightAlignmentInnerAxisLayoutStrategy", typeof (RightAlignmentInnerAxisLayoutStrategy));
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer argument controls who owns the reference.
		/// </summary>
		protected RightAlignmentInnerAxisLayoutStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	}
}
#pragma warning restore 1591
