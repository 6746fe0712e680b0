/*
 * Exposes an abstract horizontal axis layout strategy from the Java library to .NET, with every
 * member forwarding through JNI to
 * com/scichart/charting/layoutManagers/HorizontalAxisLayoutStrategy. The shared _members table
 * resolves Java classes and methods by name plus signature string. Subclasses use the protected
 * static helpers, which pack their arguments into stack-allocated JNI argument arrays and call the
 * matching Java static methods. The internal invoker type wraps Java instances that have no
 * managed subclass, and sends LayoutAxes and MeasureAxes to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers {
	/// <summary>
	/// A base class that supports layout of horizontal <see cref="SciChart.Charting.Visuals.Axes.IAxis"/> 
	/// <para>
	/// This class groups <see cref="SciChart.Charting.Visuals.Axes.IAxis"/> instances into two parts - 
	/// the <see cref="SciChart.Charting.Visuals.Axes.IAxis"/> instances on the top are laid out from the top side of the view towards 
	/// the middle of the chart whilst the <see cref="SciChart.Charting.Visuals.Axes.IAxis"/> instances on the bottom side are laid out
	/// from the bottom side of the view towards the middle of the chart.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/HorizontalAxisLayoutStrategy", DoNotGenerateAcw=true)]
	public abstract class HorizontalAxisLayoutStrategy : global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase {
		/// <summary>
		/// Every static and instance call in this class looks up its Java member through this
		/// table, using an "name.(signature)" key, so each key string must exactly match the Java
		/// declaration or the lookup fails at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/HorizontalAxisLayoutStrategy", typeof (HorizontalAxisLayoutStrategy));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Subclasses see this class's table unless they override it, as the invoker below does.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell this binding type apart from
		/// managed subclasses when it dispatches Java virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer states whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected HorizontalAxisLayoutStrategy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HorizontalAxisLayoutStrategy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the base constructor bound an existing Java
			// object, so creating another one here would leave two Java objects for one managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java class rather than the
			// abstract base.
			var __this = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from the create step is handed to this instance, which takes
			// ownership of it, before the Java constructor runs in the next call.
			SetHandle (__this.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java no-argument constructor on the object
			// just bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("getRequiredAxisSize", "(Lcom/scichart/charting/visuals/axes/AxisLayoutState;)I", "")]
		protected static unsafe int GetRequiredAxisSize (global::SciChart.Charting.Visuals.Axes.AxisLayoutState axisLayoutState)
		{
			const string __id = "getRequiredAxisSize.(Lcom/scichart/charting/visuals/axes/AxisLayoutState;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null state is passed to Java as a null reference; otherwise the object's existing
			// JNI handle is used, so the argument must be a Java-backed object.
			__args [0] = new JniArgumentValue (axisLayoutState == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) axisLayoutState).Handle);
			// The int comes straight from the Java static method, with no managed post-processing.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("layoutFromBottomToTop", "(IIILjava/util/List;)V", "")]
		protected static unsafe void LayoutFromBottomToTop (int left, int bottom, int right, global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.Axes.IAxis> axes)
		{
			const string __id = "layoutFromBottomToTop.(IIILjava/util/List;)V";
			// Copies the managed list into a new Java list under a local reference, which must be
			// freed after the call.
			var native_axes = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.Axes.IAxis>.ToLocalJniHandle (axes);
			// The finally block deletes the local reference even if the Java call throws, so
			// repeated layout passes do not pile up local references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Arguments must follow the Java signature order (int left, int bottom, int right,
				// List axes); note bottom sits where the top-down variant below takes top.
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (bottom);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (native_axes);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_axes);
			}
		}

		[global::Android.Runtime.Register ("layoutFromTopToBottom", "(IIILjava/util/List;)V", "")]
		protected static unsafe void LayoutFromTopToBottom (int left, int top, int right, global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.Axes.IAxis> axes)
		{
			const string __id = "layoutFromTopToBottom.(IIILjava/util/List;)V";
			var native_axes = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.Axes.IAxis>.ToLocalJniHandle (axes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Same order as above, but the second int is the top edge the axes are stacked
				// down from.
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (native_axes);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_axes);
			}
		}

	}

	/// <summary>
	/// Stands in for Java objects of the abstract class that reach .NET without a managed subclass,
	/// so its abstract members have a concrete body.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/HorizontalAxisLayoutStrategy", DoNotGenerateAcw=true)]
	internal class HorizontalAxisLayoutStrategyInvoker : HorizontalAxisLayoutStrategy {
		public HorizontalAxisLayoutStrategyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so ThresholdType reports the invoker and not
		/// the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/layoutManagers/HorizontalAxisLayoutStrategy", typeof (HorizontalAxisLayoutStrategyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			const string __id = "layoutAxes.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// Dispatches virtually on the Java object, so the concrete Java subclass's layoutAxes
			// runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (availableWidth);
			__args [1] = new JniArgumentValue (availableHeight);
			// A null layout state becomes a null Java reference.
			__args [2] = new JniArgumentValue (chartLayoutState == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) chartLayoutState).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Only the raw handle was passed, so this keeps chartLayoutState reachable, and its
			// Java reference valid, until the Java call has returned.
			global::System.GC.KeepAlive (chartLayoutState);
		}

	}
}
