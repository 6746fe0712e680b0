/*
 * Managed binding for the Java LayoutManagerBase class, which attaches to a service container,
 * tracks axes and lays out the chart for a given width and height. Managed-to-Java calls go
 * through the static _members table, using JNI "name.signature" strings. Java-to-managed calls
 * arrive through static n_ callbacks; each is cached by a Get...Handler method that is named in
 * the Register attribute of the member it serves, so a managed subclass's override runs when Java
 * calls it. LayoutManagerBaseInvoker is the concrete class used when a Java instance has to be
 * wrapped as this abstract type; it implements the abstract members by calling Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/LayoutManagerBase", DoNotGenerateAcw=true)]
	public abstract class LayoutManagerBase : global::Java.Lang.Object, global::SciChart.Charting.LayoutManagers.ILayoutManager {
		/// <summary>
		/// Lookup table for the Java class
		/// "com/scichart/charting/layoutManagers/LayoutManagerBase". Every method and field access
		/// in this class resolves its JNI member from here using a "name.signature" key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/LayoutManagerBase", typeof (LayoutManagerBase));

		/// <summary>
		/// Gives the JNI class handle from the peer table, for code that needs the raw class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table so that member lookups made by the Java.Lang.Object base
		/// resolve against LayoutManagerBase and not its base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime compares this class handle and the type below with the instance's
		/// actual type to choose between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected LayoutManagerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/constructor[@name='LayoutManagerBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LayoutManagerBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, for example by a subclass
			// constructor or by the runtime. Creating a second Java object here would orphan that
			// peer.
			if (Handle != IntPtr.Zero)
				return;

				// The runtime type is passed so that a managed subclass gets its own Java peer
				// class. The handle is set before FinishCreateInstance runs the Java "()V"
				// constructor, so callbacks made during that constructor can find this managed
				// object. TransferLocalRef hands the local reference to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				// The call is nonvirtual and has no handler, so it always runs the Java isAttached
				// of this class. A managed subclass cannot change what Java sees here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAttached.()Z", this, null);
			}
		}

		/// <summary>
		/// Delegate for the Java attachTo callback, created lazily on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AttachTo. The runtime calls it when a Java peer's
		/// attachTo is bound to managed code.
		/// </summary>
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Java-to-managed entry point. Both the receiver and the argument are looked up with
		/// DoNotTransfer because the Java caller still owns those references. It then calls the
		/// virtual AttachTo, so a managed override runs.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.LayoutManagers.LayoutManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LayoutManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
		{
			// The key is the Java method name plus its JNI signature. It must match the Java
			// declaration exactly, or the lookup fails.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null services argument is passed to Java as a zero handle, meaning Java null.
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// When a managed subclass calls base.AttachTo, the runtime dispatches nonvirtually to
			// the Java implementation. Without that, the call would loop back into the managed
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java detach callback.
		/// </summary>
		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Runs when Java calls detach on an object with a managed peer, and forwards to the
		/// virtual Detach so overrides take effect.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.LayoutManagers.LayoutManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LayoutManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Detach ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			// Takes no arguments, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='layoutChartCenter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layoutChartCenter", "(IIII)V", "")]
		protected unsafe void LayoutChartCenter (int left, int top, int right, int bottom)
		{
			// The call is nonvirtual and has no Java-to-managed handler. The four ints are packed
			// in the order left, top, right, bottom to match the "(IIII)V" signature.
			const string __id = "layoutChartCenter.(IIII)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='notifyOnAxisAlignmentChanged' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.AxisAlignment'] and parameter[3][@type='com.scichart.charting.visuals.axes.AxisAlignment']]"
		[Register ("notifyOnAxisAlignmentChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", "")]
		protected unsafe void NotifyOnAxisAlignmentChanged (global::SciChart.Charting.Visuals.Axes.IAxis? axis, global::SciChart.Charting.Visuals.Axes.AxisAlignment? oldValue, global::SciChart.Charting.Visuals.Axes.AxisAlignment? newValue)
		{
			// Also nonvirtual and not overridable from managed code.
			const string __id = "notifyOnAxisAlignmentChanged.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;Lcom/scichart/charting/visuals/axes/AxisAlignment;)V";
			var __args = stackalloc JniArgumentValue [3];
			// Each null reference argument becomes a zero handle, so Java receives null in that
			// position.
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			__args [1] = new JniArgumentValue ((oldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
			__args [2] = new JniArgumentValue ((newValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for attachAxis. The delegate type ends in bool because the JNI
		/// signature's Z parameter is passed through as a plain bool.
		/// </summary>
		static Delegate cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z;
#pragma warning disable 0169
		static Delegate GetAttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ZHandler ()
		{
			if (cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z == null)
				cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z);
			return cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z;
		}

		/// <summary>
		/// Wraps the Java axis without taking ownership and passes isXAxis unchanged to the
		/// abstract AttachAxis implemented by the subclass.
		/// </summary>
		static void n_AttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, bool isXAxis)
		{
			global::SciChart.Charting.LayoutManagers.LayoutManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LayoutManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachAxis (axis, isXAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java detachAxis callback.
		/// </summary>
		static Delegate cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetDetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java axis and forwards it to DetachAxis.
		/// </summary>
		static void n_DetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.LayoutManagers.LayoutManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LayoutManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachAxis (axis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onAxisPlacementChanged. The delegate's parameter list follows the
		/// Java signature: axis, old alignment, old centre flag, new alignment, new centre flag.
		/// </summary>
		static Delegate cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z;
#pragma warning disable 0169
		static Delegate GetOnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_ZHandler ()
		{
			if (cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z == null)
				cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_OnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z);
			return cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z;
		}

		/// <summary>
		/// The two alignment arguments are wrapped as objects, while the two booleans arrive
		/// directly. The order of the five arguments must match the Java signature.
		/// </summary>
		static void n_OnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_oldAxisAlignment, bool oldIsCenterAxis, IntPtr native_newAxisAlignment, bool newIsCenterAxis)
		{
			global::SciChart.Charting.LayoutManagers.LayoutManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LayoutManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer)!;
			var oldAxisAlignment = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisAlignment> (native_oldAxisAlignment, JniHandleOwnership.DoNotTransfer)!;
			var newAxisAlignment = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisAlignment> (native_newAxisAlignment, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAxisPlacementChanged (axis, oldAxisAlignment, oldIsCenterAxis, newAxisAlignment, newIsCenterAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onLayoutChart, the only callback here that returns a value. Its Func
		/// returns an IntPtr that carries the result back to Java.
		/// </summary>
		static Delegate cb_onLayoutChart_II;
#pragma warning disable 0169
		static Delegate GetOnLayoutChart_IIHandler ()
		{
			if (cb_onLayoutChart_II == null)
				cb_onLayoutChart_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_OnLayoutChart_II);
			return cb_onLayoutChart_II;
		}

		static IntPtr n_OnLayoutChart_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::SciChart.Charting.LayoutManagers.LayoutManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.LayoutManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Size into a local JNI reference for the Java
			// caller to receive. A null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.OnLayoutChart (width, height));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='onLayoutChart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onLayoutChart", "(II)Lcom/scichart/core/common/Size;", "GetOnLayoutChart_IIHandler")]
		public abstract global::SciChart.Core.Common.Size? OnLayoutChart (int width, int height);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/field[@name='parentSurface']"
		[Register ("parentSurface")]
		protected global::SciChart.Charting.Visuals.ISciChartSurface ParentSurface {
			get {
				// GetObjectValue reads the Java field parentSurface and returns a new local
				// reference to its value.
				global::Java.Interop.JniObjectReference __o = _members.InstanceFields.GetObjectValue ("parentSurface.Lcom/scichart/charting/visuals/ISciChartSurface;", this);
				// TransferLocalRef gives that local reference to the wrapper, which then releases
				// it.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to the new value is created only so it can be stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue stores the value into the Java field, and the field keeps its own
					// reference.
					_members.InstanceFields.SetValue ("parentSurface.Lcom/scichart/charting/visuals/ISciChartSurface;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally, even if the store throws, so
					// repeated sets do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/field[@name='services']"
		[Register ("services")]
		protected global::SciChart.Core.IServiceContainer? Services {
			get {
				// Same read pattern as ParentSurface, applied to the Java services field.
				global::Java.Interop.JniObjectReference __o = _members.InstanceFields.GetObjectValue ("services.Lcom/scichart/core/IServiceContainer;", this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern as ParentSurface. Assigning null stores Java null in the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("services.Lcom/scichart/core/IServiceContainer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='attachAxis' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("attachAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;Z)V", "GetAttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ZHandler")]
		public abstract void AttachAxis (global::SciChart.Charting.Visuals.Axes.IAxis? axis, bool isXAxis);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='detachAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("detachAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetDetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public abstract void DetachAxis (global::SciChart.Charting.Visuals.Axes.IAxis? axis);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='LayoutManagerBase']/method[@name='onAxisPlacementChanged' and count(parameter)=5 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.AxisAlignment'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.AxisAlignment'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("onAxisPlacementChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;ZLcom/scichart/charting/visuals/axes/AxisAlignment;Z)V", "GetOnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_ZHandler")]
		public abstract void OnAxisPlacementChanged (global::SciChart.Charting.Visuals.Axes.IAxis? axis, global::SciChart.Charting.Visuals.Axes.AxisAlignment? oldAxisAlignment, bool oldIsCenterAxis, global::SciChart.Charting.Visuals.Axes.AxisAlignment? newAxisAlignment, bool newIsCenterAxis);
	}

	/// <summary>
	/// Registered against the same Java class as LayoutManagerBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/LayoutManagerBase", DoNotGenerateAcw=true)]
	internal class LayoutManagerBaseInvoker : LayoutManagerBase {
		/// <summary>
		/// This table is keyed to the Invoker type, so ThresholdType below reports the Invoker and
		/// not LayoutManagerBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/layoutManagers/LayoutManagerBase", typeof (LayoutManagerBaseInvoker));

		/// <summary>
		/// The runtime creates this wrapper around an existing Java handle.
		/// </summary>
		public LayoutManagerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Directs the base class's lookups to the Invoker's own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker type for the runtime's comparison that decides between virtual and
		/// nonvirtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("attachAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;Z)V", "GetAttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ZHandler")]
		public override unsafe void AttachAxis (global::SciChart.Charting.Visuals.Axes.IAxis? axis, bool isXAxis)
		{
			// The key must match the Java attachAxis signature, where Z is the isXAxis flag.
			const string __id = "attachAxis.(Lcom/scichart/charting/visuals/axes/IAxis;Z)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			__args [1] = new JniArgumentValue (isXAxis);
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the concrete
			// Java subclass's attachAxis runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the axis wrapper reachable until after the call, so its handle cannot be
			// released while Java is still using it.
			GC.KeepAlive (axis);
		}

		[global::Android.Runtime.Register ("detachAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetDetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public override unsafe void DetachAxis (global::SciChart.Charting.Visuals.Axes.IAxis? axis)
		{
			// Same pattern as AttachAxis, with only the axis argument.
			const string __id = "detachAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// Dispatches to the concrete Java detachAxis.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Holds the axis wrapper until the Java call has returned.
			GC.KeepAlive (axis);
		}

		[global::Android.Runtime.Register ("onAxisPlacementChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;ZLcom/scichart/charting/visuals/axes/AxisAlignment;Z)V", "GetOnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_ZHandler")]
		public override unsafe void OnAxisPlacementChanged (global::SciChart.Charting.Visuals.Axes.IAxis? axis, global::SciChart.Charting.Visuals.Axes.AxisAlignment? oldAxisAlignment, bool oldIsCenterAxis, global::SciChart.Charting.Visuals.Axes.AxisAlignment? newAxisAlignment, bool newIsCenterAxis)
		{
			// The key must list all five parameters in the order they are packed below.
			const string __id = "onAxisPlacementChanged.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;ZLcom/scichart/charting/visuals/axes/AxisAlignment;Z)V";
			// Slots 0, 1 and 3 hold object handles, where null becomes a zero handle. Slots 2 and
			// 4 hold the booleans.
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			__args [1] = new JniArgumentValue ((oldAxisAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldAxisAlignment).Handle);
			__args [2] = new JniArgumentValue (oldIsCenterAxis);
			__args [3] = new JniArgumentValue ((newAxisAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newAxisAlignment).Handle);
			__args [4] = new JniArgumentValue (newIsCenterAxis);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Each object argument is kept alive until the Java call completes. The booleans need
			// no such step.
			GC.KeepAlive (axis);
			GC.KeepAlive (oldAxisAlignment);
			GC.KeepAlive (newAxisAlignment);
		}

		[global::Android.Runtime.Register ("onLayoutChart", "(II)Lcom/scichart/core/common/Size;", "GetOnLayoutChart_IIHandler")]
		public override unsafe global::SciChart.Core.Common.Size? OnLayoutChart (int width, int height)
		{
			// The key includes the return type, the Java class Size.
			const string __id = "onLayoutChart.(II)Lcom/scichart/core/common/Size;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// The result comes back as a local reference owned by this code.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef makes the returned Size wrapper own that reference. A Java null
			// gives a null wrapper.
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
