/*
 * Lets managed code call and subclass a Java abstract class that positions chart axes. Calls from
 * C# go through the static _members peer table, which finds each Java field or method by name and
 * JNI signature and invokes it on this object's handle. Calls from Java into a managed subclass
 * arrive at the static n_ methods. Their delegates are built once by the Get...Handler methods and
 * cached, and each n_ method finds the managed object for the handle and calls the virtual or
 * abstract member, so C# overrides run. Java instances with no managed subclass are wrapped by
 * AxisLayoutStrategyBaseInvoker, which sends the two abstract methods back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using System.Collections;
using IDisposable = System.IDisposable;

using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.LayoutManagers;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/AxisLayoutStrategyBase", DoNotGenerateAcw=true)]
	public abstract class AxisLayoutStrategyBase : global::Java.Lang.Object, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/field[@name='axes']"
		[Register ("axes")]
		protected System.Collections.IList Axes {
			// Each read fetches the Java list now stored in the field and wraps it, handing the
			// local reference to the wrapper, so nothing is left for this getter to release.
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("axes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list becomes a Java local reference. The finally block deletes that
				// reference even if the field write throws, and the Java field keeps its own hold
				// on the list.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("axes.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every member below uses this table to reach the Java class's fields and methods by name
		/// and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/AxisLayoutStrategyBase", typeof (AxisLayoutStrategyBase));

		/// <summary>
		/// Raw handle of the Java class object, for code that needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for, so the runtime can tell a plain instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected AxisLayoutStrategyBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AxisLayoutStrategyBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, for example when Java created
			// this managed subclass itself; creating a second one would leave one wrapper over two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// The actual runtime type is passed so that a managed subclass gets its own Java peer
			// class. SetHandle must run before FinishCreateInstance so construction completes on a
			// handle that is already bound, and it takes over the local reference so it is not
			// leaked.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on AddAxis, not by a direct call. The
		/// delegate is created on the first request and reused after that.
		/// </summary>
		static Delegate GetAddAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Runs when Java calls addAxis on an object whose class is a managed subclass. Both
		/// handles are borrowed (DoNotTransfer), so the wrappers looked up here do not take over
		/// Java's references. The call goes through the virtual AddAxis so that a C# override is
		/// what runs.
		/// </summary>
		static void n_AddAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.AddAxis (axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='addAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("addAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetAddAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public virtual unsafe void AddAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// The key joins the method name and JNI signature, and both must match the Java method
			// exactly for the lookup to succeed.
			const string __id = "addAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null axis reaches Java as a null reference, IntPtr.Zero.
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// On an instance of this exact class the call dispatches virtually in Java. On a
			// managed subclass it calls the Java base implementation non-virtually, so an override
			// that calls base.AddAxis does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetRemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Same borrowed-handle forwarding as the addAxis callback, ending in the virtual
		/// RemoveAxis.
		/// </summary>
		static void n_RemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAxis (axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='removeAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("removeAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetRemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public virtual unsafe void RemoveAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			const string __id = "removeAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// Dispatches the same way as AddAxis: virtual for this exact class, non-virtual into
			// the Java base for a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_layoutAxes_IIII;
#pragma warning disable 0169
		static Delegate GetLayoutAxes_IIIIHandler ()
		{
			if (cb_layoutAxes_IIII == null)
				cb_layoutAxes_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_LayoutAxes_IIII);
			return cb_layoutAxes_IIII;
		}

		/// <summary>
		/// Java calls this on managed subclasses. The four edges are passed unchanged to the
		/// abstract LayoutAxes, which every concrete subclass must supply.
		/// </summary>
		static void n_LayoutAxes_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutAxes (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public abstract void LayoutAxes (int left, int top, int right, int bottom);

		static Delegate cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
#pragma warning disable 0169
		static Delegate GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler ()
		{
			if (cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ == null)
				cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_);
			return cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
		}

		static void n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ (IntPtr jnienv, IntPtr native__this, int availableWidth, int availableHeight, IntPtr native_chartLayoutState)
		{
			global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.AxisLayoutStrategyBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The state handle is borrowed. The wrapper looked up here is the object the override
			// fills in, and its fields live on the Java side.
			global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, JniHandleOwnership.DoNotTransfer);
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public abstract void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState);

	}

	/// <summary>
	/// Wraps Java objects whose concrete class has no managed type, filling in the two abstract
	/// members by calling Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/AxisLayoutStrategyBase", DoNotGenerateAcw=true)]
	internal class AxisLayoutStrategyBaseInvoker : AxisLayoutStrategyBase {

		public AxisLayoutStrategyBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The invoker's own peer table, bound to the same Java class name, so method lookups
		/// resolve against the abstract Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/layoutManagers/AxisLayoutStrategyBase", typeof (AxisLayoutStrategyBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='layoutAxes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layoutAxes", "(IIII)V", "GetLayoutAxes_IIIIHandler")]
		public override unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			const string __id = "layoutAxes.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// Abstract invoke always dispatches virtually in Java, so the object's real Java
			// implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='AxisLayoutStrategyBase']/method[@name='measureAxes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.layoutManagers.ChartLayoutState']]"
		[Register ("measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V", "GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler")]
		public override unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			const string __id = "measureAxes.(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (availableWidth);
			__args [1] = new JniArgumentValue (availableHeight);
			__args [2] = new JniArgumentValue ((chartLayoutState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// KeepAlive keeps the state wrapper reachable until the call returns. Without it, the
			// wrapper could be collected and its Java reference released while Java is still using
			// the handle passed in __args.
			global::System.GC.KeepAlive (chartLayoutState);
		}

	}

}
