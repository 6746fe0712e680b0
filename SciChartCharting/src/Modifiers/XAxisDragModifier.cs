/*
 * Binds the Java XAxisDragModifier, a subclass of AxisDragModifierBase, so managed code can create
 * it, read and set its clip modes, and override how it picks axes, pans and scales ranges.
 * ApplicableAxes, ApplyScaleToRange and PerformPan pair an outgoing InvokeVirtual call with a
 * cached n_ delegate that carries Java calls into managed overrides. ClipModeX and ClipModeTargetX
 * are plain non-virtual getter and setter pairs over the Java accessors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/XAxisDragModifier", DoNotGenerateAcw=true)]
	public class XAxisDragModifier : global::SciChart.Charting.Modifiers.AxisDragModifierBase
	{
		/// <summary>
		/// Lookup table for the Java XAxisDragModifier class, shared by the constructor, the
		/// property accessors and the overridden methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/XAxisDragModifier", typeof (XAxisDragModifier));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Activation constructor used when Java hands over an existing instance. It is protected
		/// so subclasses can chain to it.
		/// </summary>
		protected XAxisDragModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/constructor[@name='XAxisDragModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XAxisDragModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was already created, for example from Java,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() makes a managed subclass get its own Java counterpart class rather than a
			// plain XAxisDragModifier.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls of getApplicableAxes, built once by
		/// GetGetApplicableAxesHandler.
		/// </summary>
		static Delegate cb_getApplicableAxes;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the ApplicableAxes getter. The Func
		/// shape is JNIEnv, Java this, and the returned handle.
		/// </summary>
		static Delegate GetGetApplicableAxesHandler ()
		{
			if (cb_getApplicableAxes == null)
				cb_getApplicableAxes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicableAxes);
			return cb_getApplicableAxes;
		}
#pragma warning restore 0169

		static IntPtr n_GetApplicableAxes (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.XAxisDragModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.XAxisDragModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Iterable from the managed
			// property, which becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ApplicableAxes);
		}

		/// <summary>
		/// Overrides the base modifier's axes property. A managed subclass may override it again,
		/// and Java calls to getApplicableAxes then reach that override through
		/// n_GetApplicableAxes.
		/// </summary>
		protected override unsafe global::Java.Lang.IIterable ApplicableAxes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='getApplicableAxes' and count(parameter)=0]"
			[Register ("getApplicableAxes", "()Ljava/lang/Iterable;", "GetGetApplicableAxesHandler")]
			get {
				const string __id = "getApplicableAxes.()Ljava/lang/Iterable;";
				try {
					// A virtual invoke with no arguments. For a managed subclass it calls this
					// class's Java getter non-virtually, so base.ApplicableAxes does not loop
					// back.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the IIterable
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Not virtual, so it cannot be overridden from managed code. Both accessors call
		/// XAxisDragModifier's Java getter and setter non-virtually.
		/// </summary>
		public unsafe global::SciChart.Charting.ClipModeTarget ClipModeTargetX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='getClipModeTargetX' and count(parameter)=0]"
			[Register ("getClipModeTargetX", "()Lcom/scichart/charting/ClipModeTarget;", "GetGetClipModeTargetXHandler")]
			get {
				// The key's signature takes no arguments and returns a ClipModeTarget object.
				const string __id = "getClipModeTargetX.()Lcom/scichart/charting/ClipModeTarget;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipModeTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='setClipModeTargetX' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.ClipModeTarget']]"
			[Register ("setClipModeTargetX", "(Lcom/scichart/charting/ClipModeTarget;)V", "GetSetClipModeTargetX_Lcom_scichart_charting_ClipModeTarget_Handler")]
			set {
				const string __id = "setClipModeTargetX.(Lcom/scichart/charting/ClipModeTarget;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference; how it is treated is up to
					// setClipModeTargetX.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value wrapper alive until setClipModeTargetX has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same non-virtual getter and setter pattern as ClipModeTargetX, for the ClipMode value.
		/// </summary>
		public unsafe global::SciChart.Charting.ClipMode ClipModeX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='getClipModeX' and count(parameter)=0]"
			[Register ("getClipModeX", "()Lcom/scichart/charting/ClipMode;", "GetGetClipModeXHandler")]
			get {
				const string __id = "getClipModeX.()Lcom/scichart/charting/ClipMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='setClipModeX' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.ClipMode']]"
			[Register ("setClipModeX", "(Lcom/scichart/charting/ClipMode;)V", "GetSetClipModeX_Lcom_scichart_charting_ClipMode_Handler")]
			set {
				// The key is setClipModeX taking one ClipMode and returning void (V).
				const string __id = "setClipModeX.(Lcom/scichart/charting/ClipMode;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of applyScaleToRange into a managed override.
		/// </summary>
		static Delegate cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape mirrors the native entry: JNIEnv, Java this, the range handle, two
		/// floats, a bool and the axis handle, with no return value.
		/// </summary>
		static Delegate GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, bool, IntPtr>) n_ApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The float and bool arguments arrive as plain values. Only the IRange and IAxis handles
		/// need wrapping, and both use DoNotTransfer because the Java caller owns them.
		/// </summary>
		static void n_ApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applyTo, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.XAxisDragModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.XAxisDragModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange applyTo = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_applyTo, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override receives the arguments in the order Java
			// passed them.
			__this.ApplyScaleToRange (applyTo, xDelta, yDelta, isSecondHalf, axis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='applyScaleToRange' and count(parameter)=5 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='boolean'] and parameter[5][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("applyScaleToRange", "(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void ApplyScaleToRange (global::SciChart.Data.Model.IRange applyTo, float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Signature (IRange; F F Z IAxis;)V means a range, two floats, a boolean and an axis,
			// returning void. The argument slots below must follow this order.
			const string __id = "applyScaleToRange.(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			try {
				// Five slots, one per parameter: 0 the IRange handle, 1 xDelta, 2 yDelta, 3
				// isSecondHalf, 4 the IAxis handle. Swapping slots 1 and 2 would still fit the
				// signature but would silently exchange the deltas.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((applyTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applyTo).Handle);
				__args [1] = new JniArgumentValue (xDelta);
				__args [2] = new JniArgumentValue (yDelta);
				__args [3] = new JniArgumentValue (isSecondHalf);
				__args [4] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
				// For a managed subclass this runs XAxisDragModifier's Java applyScaleToRange
				// non-virtually, so an override can call base and still reach the Java logic.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay alive until the Java call returns; the value-type
				// arguments need no such guard.
				global::System.GC.KeepAlive (applyTo);
				global::System.GC.KeepAlive (axis);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of performPan into a managed override.
		/// </summary>
		static Delegate cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, bool, IntPtr>) n_PerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unwraps the arguments as applyScaleToRange does, without the range argument.
		/// </summary>
		static void n_PerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.XAxisDragModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.XAxisDragModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.PerformPan (xDelta, yDelta, isSecondHalf, axis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='XAxisDragModifier']/method[@name='performPan' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("performPan", "(FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void PerformPan (float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Signature (F F Z IAxis;)V means xDelta, yDelta, isSecondHalf and the axis, returning
			// void.
			const string __id = "performPan.(FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			try {
				// Four slots in signature order. A null axis is sent as a null reference.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (xDelta);
				__args [1] = new JniArgumentValue (yDelta);
				__args [2] = new JniArgumentValue (isSecondHalf);
				__args [3] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
				// Same base-call dispatch as ApplyScaleToRange.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Axis is the only Java object argument here, so it is the only one kept alive.
				global::System.GC.KeepAlive (axis);
			}
		}

	}
}
