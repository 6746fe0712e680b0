/*
 * Wraps a Java Y-axis drag modifier for managed code. Three protected members, the ApplicableAxes
 * getter, ApplyScaleToRange and PerformPan, each forward to the Java method of the same name. Each
 * also has a cached delegate plus a static n_ callback so Java can call back into a managed
 * override. Java passes raw handles into the callbacks, which resolve managed wrappers and call
 * the virtual member, while the managed members go the other way and pack arguments into JNI
 * values.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Lang;
using SciChart.Charting;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;
using Android.Content;
using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;
using Android.Opengl;
using Android.Text;
using Java.Lang.Reflect;
using Java.Util;
using Android.Views.InputMethods;
using Android.Widget;
using SciChart.Drawing.Utility;
using Android.Graphics;
using SciChart.Core.Model;
using V = Android.Views;
using A = Android;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='YAxisDragModifier']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/YAxisDragModifier", DoNotGenerateAcw=true)]
	public partial class YAxisDragModifier : global::SciChart.Charting.Modifiers.AxisDragModifierBase {
		/// <summary>
		/// Delegate cache for Java calls of getApplicableAxes; it stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_getApplicableAxes;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ApplicableAxes, which is how the
		/// runtime finds the callback when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetApplicableAxesHandler ()
		{
			if (cb_getApplicableAxes == null)
				cb_getApplicableAxes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicableAxes);
			return cb_getApplicableAxes;
		}

		/// <summary>
		/// Returns a JNI handle rather than an object because Java receives the result directly.
		/// </summary>
		static IntPtr n_GetApplicableAxes (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.YAxisDragModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.YAxisDragModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the iterable the managed getter
			// returns; a null result gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ApplicableAxes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls of applyScaleToRange. The descriptor in the name spells
		/// the Java parameters: a range, two floats, a boolean and an axis.
		/// </summary>
		static Delegate cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, bool, IntPtr>) n_ApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Primitive arguments arrive as plain values, so only the range and axis handles need
		/// resolving. p0 and p3 are named after their positions in the Java parameter list.
		/// </summary>
		static void n_ApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applyTo, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			// The references are borrowed (DoNotTransfer): the Java caller still owns them, so the
			// wrappers must not release them.
			global::SciChart.Charting.Modifiers.YAxisDragModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.YAxisDragModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange p0 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_applyTo, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis p3 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.ApplyScaleToRange (p0, xDelta, yDelta, isSecondHalf, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls of performPan, created on first request.
		/// </summary>
		static Delegate cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, bool, IntPtr>) n_PerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Resolves the peer and the axis, then calls the virtual PerformPan so a managed override
		/// receives the pan deltas unchanged.
		/// </summary>
		static void n_PerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.YAxisDragModifier __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.YAxisDragModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis p3 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.PerformPan (xDelta, yDelta, isSecondHalf, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class and method table for the Java YAxisDragModifier; every __id string below is
		/// looked up against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/YAxisDragModifier", typeof (YAxisDragModifier));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding to the runtime, so calls from
		/// managed subclasses can be routed correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to a Java object that already exists instead of creating one.
		/// </summary>
		protected YAxisDragModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='YAxisDragModifier']/constructor[@name='YAxisDragModifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public YAxisDragModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already set, as when Java created the object first,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual managed type and takes ownership of the
			// returned local reference. FinishCreateInstance then completes construction with the
			// no-argument signature.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='YAxisDragModifier']/method[@name='getApplicableAxes' and count(parameter)=0]"
		[Register ("getApplicableAxes", "()Ljava/lang/Iterable;", "GetGetApplicableAxesHandler")]
		protected override global::Java.Lang.IIterable ApplicableAxes {
			get {
				// Java getter name and descriptor; the result type in the descriptor is a Java
				// Iterable.
				const string __id = "getApplicableAxes.()Ljava/lang/Iterable;";
			
				// Virtual dispatch here means a managed subclass calling base.ApplicableAxes
				// reaches the Java getter instead of its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper (TransferLocalRef), which
				// takes it over; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='YAxisDragModifier']/method[@name='applyScaleToRange' and count(parameter)=5 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='boolean'] and parameter[5][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("applyScaleToRange", "(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override void ApplyScaleToRange (global::SciChart.Data.Model.IRange applyTo, float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Must match the Java method's name and descriptor, including parameter order: range,
			// xDelta, yDelta, isSecondHalf, axis.
			const string __id = "applyScaleToRange.(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			unsafe {
				// Five slots, one per Java parameter, are filled in Java order. A null range or
				// axis is passed as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((applyTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applyTo).Handle);
				// The floats and the boolean are copied into the slots by value, so they need no
				// keep-alive below.
				__args [1] = new JniArgumentValue (xDelta);
				__args [2] = new JniArgumentValue (yDelta);
				__args [3] = new JniArgumentValue (isSecondHalf);
				__args [4] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			// Only the two object arguments were passed as raw handles, so only they are kept
			// alive until Java returns.
			GC.KeepAlive (applyTo);
			GC.KeepAlive (axis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='YAxisDragModifier']/method[@name='performPan' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("performPan", "(FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override void PerformPan (float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Descriptor order is xDelta, yDelta, isSecondHalf, axis, which the four slots below
			// follow.
			const string __id = "performPan.(FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (xDelta);
				__args [1] = new JniArgumentValue (yDelta);
				__args [2] = new JniArgumentValue (isSecondHalf);
				__args [3] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
				// Calls the Java performPan, dispatching virtually or non-virtually as for the
				// other members; a null axis reaches Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			// The axis is the sole object argument, so it is the only one kept alive past the JNI
			// call.
			GC.KeepAlive (axis);
		}
	
	}
}
