/*
 * Exposes the Java class com.scichart.charting.modifiers.AxisDragModifierBase to C# as a managed
 * peer whose members all go through JNI using the shared _members table. Calls run both ways. A
 * managed call packs its arguments into a stackalloc'd JniArgumentValue array and invokes the Java
 * method by name and signature. A call from Java into a member a managed subclass can override
 * arrives at a static n_ callback, whose delegate is created lazily by the Get...Handler method
 * named in that member's Register attribute. The nested AxisDragMode wraps the Java enum and reads
 * its Pan and Scale constants from static fields. AxisDragModifierBaseInvoker gives the abstract
 * members bodies that call the Java object's own implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/AxisDragModifierBase", DoNotGenerateAcw=true)]
	public abstract class AxisDragModifierBase : global::SciChart.Charting.Modifiers.GestureModifierBase {
		/// <summary>
		/// Every JNI lookup in this class goes through this table, which is bound to the Java class
		/// path and to this managed type. The new modifier hides the base class's table, so member
		/// IDs are resolved against AxisDragModifierBase rather than GestureModifierBase.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/AxisDragModifierBase", typeof (AxisDragModifierBase));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the same peer table.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/constructor[@name='AxisDragModifierBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AxisDragModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this managed object,
			// so returning here prevents a second Java object from being created for the same
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed, not typeof(AxisDragModifierBase). Since this class
				// is abstract, GetType() is always a derived type, which lets a managed subclass
				// get an instance of its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be stored before FinishCreateInstance runs the Java constructor
				// on it; TransferLocalRef hands the local reference to the peer, so it is not
				// released separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the instance allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getApplicableAxes, created on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getApplicableAxes;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ApplicableAxes, so Java calls to getApplicableAxes on
		/// a managed subclass are routed to n_GetApplicableAxes.
		/// </summary>
		static Delegate GetGetApplicableAxesHandler ()
		{
			if (cb_getApplicableAxes == null)
				cb_getApplicableAxes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicableAxes);
			return cb_getApplicableAxes;
		}

		/// <summary>
		/// Java entry point: finds the managed peer for the Java this (DoNotTransfer, because the
		/// caller keeps its reference), reads the subclass's ApplicableAxes, and returns the result
		/// as a JNI handle.
		/// </summary>
		static IntPtr n_GetApplicableAxes (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Modifiers.AxisDragModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A local reference is returned so that the Java caller receives a handle valid in its
			// own frame.
			return JNIEnv.ToLocalJniHandle ( __this.ApplicableAxes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='getApplicableAxes' and count(parameter)=0]"
		protected abstract global::Java.Lang.IIterable ApplicableAxes {
			// Subclasses must supply the axes this modifier acts on; the value reaches Java
			// through GetGetApplicableAxesHandler.
			[Register ("getApplicableAxes", "()Ljava/lang/Iterable;", "GetGetApplicableAxesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='getDragMode' and count(parameter)=0]"
		public unsafe global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode DragMode {
			// Both accessors invoke nonvirtually, so the getDragMode and setDragMode bodies of
			// this Java class run even if a subclass overrides them on the Java side.
			[Register ("getDragMode", "()Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;", "GetGetDragModeHandler")]
			get {
				const string __id = "getDragMode.()Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is consumed by GetObject (TransferLocalRef), which
				// yields the AxisDragMode wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDragMode", "(Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;)V", "GetSetDragMode_Lcom_scichart_charting_modifiers_AxisDragModifierBase_AxisDragMode_Handler")]
			set {
				const string __id = "setDragMode.(Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent as IntPtr.Zero, which Java receives as null; otherwise the
				// handle of the enum wrapper is passed.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of applyRelativeScaleToRange, filled on first use by the
		/// handler below.
		/// </summary>
		static Delegate cb_applyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ApplyRelativeScaleToRange; it lets a
		/// managed override run when Java calls that method.
		/// </summary>
		static Delegate GetApplyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_applyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_applyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_applyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Converts the three incoming references to managed wrappers without taking ownership,
		/// then calls the virtual method, so a subclass override receives managed IRange and IAxis
		/// objects.
		/// </summary>
		static void n_ApplyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applyTo, IntPtr native_fromRange, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.AxisDragModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange applyTo = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_applyTo, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange fromRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_fromRange, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.ApplyRelativeScaleToRange (applyTo, fromRange, axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='applyRelativeScaleToRange' and count(parameter)=3 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.data.model.IRange'] and parameter[3][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("applyRelativeScaleToRange", "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetApplyRelativeScaleToRange_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected virtual unsafe void ApplyRelativeScaleToRange (global::SciChart.Data.Model.IRange applyTo, global::SciChart.Data.Model.IRange fromRange, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// The work is done by the Java body. This wrapper only marshals the target range, the
			// source range and the axis, sending any null as Java null.
			const string __id = "applyRelativeScaleToRange.(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxis;)V";
			// A fixed three-slot argument block on the stack that lives only for this call, with
			// one slot per Java parameter in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((applyTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (applyTo)).Handle);
			__args [1] = new JniArgumentValue ((fromRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (fromRange)).Handle);
			__args [2] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) (axis)).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Returns the Java class from this type's own table, keeping it consistent with the table
		/// used for every call in this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class helpers that ask for peer members get this class's table, not
		/// GestureModifierBase's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass above.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: the handle and ownership mode go straight to the base and
		/// no Java instance is created, unlike the public constructor.
		/// </summary>
		protected AxisDragModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java calls of the abstract applyScaleToRange.
		/// </summary>
		static Delegate cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ApplyScaleToRange; it is what lets a
		/// subclass's implementation be reached from Java.
		/// </summary>
		static Delegate GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, bool, IntPtr>) n_ApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_applyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// The floats and the bool arrive by value; only the range and the axis references need
		/// GetObject before the abstract method is called.
		/// </summary>
		static void n_ApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applyTo, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.AxisDragModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange applyTo = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_applyTo, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.ApplyScaleToRange (applyTo, xDelta, yDelta, isSecondHalf, axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='applyScaleToRange' and count(parameter)=5 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='boolean'] and parameter[5][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("applyScaleToRange", "(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected abstract void ApplyScaleToRange (global::SciChart.Data.Model.IRange applyTo, float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis);

		/// <summary>
		/// Cached delegate for Java calls of getIsSecondHalf; JNI signature
		/// (FFLandroid/graphics/RectF;Z)Z.
		/// </summary>
		static Delegate cb_getIsSecondHalf_FFLandroid_graphics_RectF_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetIsSecondHalf, created once and reused on later registrations.
		/// </summary>
		static Delegate GetGetIsSecondHalf_FFLandroid_graphics_RectF_ZHandler ()
		{
			if (cb_getIsSecondHalf_FFLandroid_graphics_RectF_Z == null)
				cb_getIsSecondHalf_FFLandroid_graphics_RectF_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, bool, bool>) n_GetIsSecondHalf_FFLandroid_graphics_RectF_Z);
			return cb_getIsSecondHalf_FFLandroid_graphics_RectF_Z;
		}

		/// <summary>
		/// Wraps the RectF reference without owning it, calls the possibly overridden
		/// GetIsSecondHalf, and returns its bool to Java as a JNI boolean.
		/// </summary>
		static bool n_GetIsSecondHalf_FFLandroid_graphics_RectF_Z (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_axisBounds, bool isHorizontalAxis)
		{
			global::SciChart.Charting.Modifiers.AxisDragModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF axisBounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_axisBounds, JniHandleOwnership.DoNotTransfer);
			return __this.GetIsSecondHalf (x, y, axisBounds, isHorizontalAxis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='getIsSecondHalf' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='boolean']]"
		[Register ("getIsSecondHalf", "(FFLandroid/graphics/RectF;Z)Z", "GetGetIsSecondHalf_FFLandroid_graphics_RectF_ZHandler")]
		protected virtual unsafe bool GetIsSecondHalf (float x, float y, global::Android.Graphics.RectF axisBounds, bool isHorizontalAxis)
		{
			// Marshals x and y by value, the axis bounds as a handle (null becomes IntPtr.Zero),
			// and the orientation flag, then returns the Java method's boolean.
			const string __id = "getIsSecondHalf.(FFLandroid/graphics/RectF;Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (axisBounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) axisBounds).Handle);
			__args [3] = new JniArgumentValue (isHorizontalAxis);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the abstract performPan.
		/// </summary>
		static Delegate cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PerformPan.
		/// </summary>
		static Delegate GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, bool, IntPtr>) n_PerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_performPan_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Only the axis needs wrapping; the deltas and the isSecondHalf flag pass through
		/// unchanged to the subclass's PerformPan.
		/// </summary>
		static void n_PerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.AxisDragModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.PerformPan (xDelta, yDelta, isSecondHalf, axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='performPan' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("performPan", "(FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected abstract void PerformPan (float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis);

		/// <summary>
		/// Cached delegate for Java calls of performScale.
		/// </summary>
		static Delegate cb_performScale_FFZLcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PerformScale; it lets a managed override
		/// handle Java calls.
		/// </summary>
		static Delegate GetPerformScale_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_performScale_FFZLcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_performScale_FFZLcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, bool, IntPtr>) n_PerformScale_FFZLcom_scichart_charting_visuals_axes_IAxis_);
			return cb_performScale_FFZLcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Wraps the axis without taking ownership and calls the virtual PerformScale with the
		/// deltas and flag as received.
		/// </summary>
		static void n_PerformScale_FFZLcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, float xDelta, float yDelta, bool isSecondHalf, IntPtr native_axis)
		{
			global::SciChart.Charting.Modifiers.AxisDragModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.PerformScale (xDelta, yDelta, isSecondHalf, axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='performScale' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("performScale", "(FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetPerformScale_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected virtual unsafe void PerformScale (float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// The argument order must match the signature (FFZL...IAxis;)V: x delta, y delta, the
			// second-half flag, then the axis handle, or Java receives mismatched values.
			const string __id = "performScale.(FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (xDelta);
			__args [1] = new JniArgumentValue (yDelta);
			__args [2] = new JniArgumentValue (isSecondHalf);
			__args [3] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) (axis)).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='getMinTouchArea' and count(parameter)=0]"
		public unsafe float MinTouchArea {
			// Both accessors call Java nonvirtually with a float, and no managed range check is
			// applied to the value.
			[Register ("getMinTouchArea", "()F", "GetGetMinTouchAreaHandler")]
			get {
				const string __id = "getMinTouchArea.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setMinTouchArea", "(F)V", "GetSetMinTouchArea_FHandler")]
			set {
				const string __id = "setMinTouchArea.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed by value in a single argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase$AxisDragMode']"
		[global::Android.Runtime.Register ("com/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode", DoNotGenerateAcw=true)]
		public sealed class AxisDragMode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase$AxisDragMode']/field[@name='Pan']"
			[Register ("Pan")]
			public static global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode Pan {
				// Read from the Java static field on every access, with no managed cache in this
				// wrapper.
				get {
					const string __id = "Pan.Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;";
					// The field ID is looked up by name and type descriptor in the enum's own
					// table, not the outer class's.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase$AxisDragMode']/field[@name='Scale']"
			[Register ("Scale")]
			public static global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode Scale {
				get {
					// Same path as Pan, using the Scale field's name and descriptor.
					const string __id = "Scale.Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Pan and Scale are properties, so they touch this table only when called, after
			/// static initialization has set it.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode", typeof (AxisDragMode));

			/// <summary>
			/// JNI handle of the enum's Java class, taken from the enum's own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the enum's own Java class, keeping it in line with the table used by Pan,
			/// Scale and the static methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Base helpers get the enum's table rather than the one for Java.Lang.Enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and handle-based only: managed code can wrap existing Java constants but
			/// cannot create new ones.
			/// </summary>
			internal AxisDragMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase$AxisDragMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;", "")]
			public static unsafe global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode ValueOf (string name)
			{
				// Creates a Java string local reference for the name; the finally block releases
				// it even if valueOf throws, as Java's Enum.valueOf does for an unknown name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call on the enum class; the result handle is consumed by GetObject
					// below.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase$AxisDragMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;", "")]
			public static unsafe global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode[] Values ()
			{
				// Each call crosses JNI and builds a new managed array of wrappers from the
				// returned Java array, consuming its local reference.
				const string __id = "values.()[Lcom/scichart/charting/modifiers/AxisDragModifierBase$AxisDragMode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode));
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name as AxisDragModifierBase; DoNotGenerateAcw means no
	/// Java class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/AxisDragModifierBase", DoNotGenerateAcw=true)]
	internal class AxisDragModifierBaseInvoker : global::SciChart.Charting.Modifiers.AxisDragModifierBase {

		/// <summary>
		/// Wraps an existing Java object by handle, with the ownership mode chosen by the caller.
		/// </summary>
		public AxisDragModifierBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate table keyed to the invoker type, so calls made through the invoker resolve
		/// against the same Java class without sharing the base's cached table.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/AxisDragModifierBase", typeof (AxisDragModifierBaseInvoker));

		/// <summary>
		/// Base helpers use the invoker's table when this type is in use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Managed type recorded in the invoker's own table.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='getApplicableAxes' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.IIterable ApplicableAxes {
			[Register ("getApplicableAxes", "()Ljava/lang/Iterable;", "GetGetApplicableAxesHandler")]
			get {
				const string __id = "getApplicableAxes.()Ljava/lang/Iterable;";
				// InvokeAbstractObjectMethod dispatches on the Java object, reaching whichever
				// concrete Java class implements getApplicableAxes.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='applyScaleToRange' and count(parameter)=5 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='boolean'] and parameter[5][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("applyScaleToRange", "(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetApplyScaleToRange_Lcom_scichart_data_model_IRange_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void ApplyScaleToRange (global::SciChart.Data.Model.IRange applyTo, float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Packs the five arguments in signature order (range, x delta, y delta, flag, axis)
			// and calls the Java implementation.
			const string __id = "applyScaleToRange.(Lcom/scichart/data/model/IRange;FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((applyTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (applyTo)).Handle);
			__args [1] = new JniArgumentValue (xDelta);
			__args [2] = new JniArgumentValue (yDelta);
			__args [3] = new JniArgumentValue (isSecondHalf);
			__args [4] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) (axis)).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Only raw handles were placed in __args, so the wrappers are kept alive until the JNI
			// call returns; otherwise they could be finalized during the call.
			global::System.GC.KeepAlive (applyTo);
			global::System.GC.KeepAlive (axis);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='AxisDragModifierBase']/method[@name='performPan' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("performPan", "(FFZLcom/scichart/charting/visuals/axes/IAxis;)V", "GetPerformPan_FFZLcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void PerformPan (float xDelta, float yDelta, bool isSecondHalf, global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Packs the four arguments for performPan and dispatches to the Java object's
			// implementation.
			const string __id = "performPan.(FFZLcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (xDelta);
			__args [1] = new JniArgumentValue (yDelta);
			__args [2] = new JniArgumentValue (isSecondHalf);
			__args [3] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) (axis)).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the axis wrapper reachable until the Java call has finished with its handle.
			global::System.GC.KeepAlive (axis);
		}

	}
}
