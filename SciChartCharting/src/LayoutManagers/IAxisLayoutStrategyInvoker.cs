/*
 * Wraps any Java object that implements the axis layout strategy interface as a managed
 * IAxisLayoutStrategy, and also supplies the callbacks Java uses to reach managed implementations.
 * Outgoing calls resolve a method ID on first use against the wrapped object's own class and call
 * it through JNIEnv. Incoming calls enter through the static n_ methods, which find the managed
 * object for the native handle and call the interface member on it. Each Get…Handler builds its
 * delegate once and keeps it in a static field. The constructor checks the handle's type and holds
 * a global class reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers {
	/// <summary>
	/// Defines the strategy for laying out axes 
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/IAxisLayoutStrategy", DoNotGenerateAcw=true)]
	internal class IAxisLayoutStrategyInvoker : global::Java.Lang.Object, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; all
		/// method-ID lookups below use it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, reusing one that already exists, and hides the
		/// base GetObject so callers get the interface type.
		/// </summary>
		public static new global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (handle, transfer);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/layoutManagers/IAxisLayoutStrategy", typeof (IAxisLayoutStrategyInvoker));

		/// <summary>
		/// Called inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException, naming the actual Java class, before anything is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.layoutManagers.IAxisLayoutStrategy"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete and never
		/// frees the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAxisLayoutStrategyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only in the current JNI frame; it is
			// promoted to a global reference so later calls from any thread can use it, then the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached so the delegate is created once and stays reachable while Java holds it as a
		/// native callback.
		/// </summary>
		static Delegate cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and returns the cached one afterwards;
		/// JNINativeWrapper wraps n_AddAxis for calls coming from Java.
		/// </summary>
		static Delegate GetAddAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Entry point from Java: the references belong to the JNI caller, hence DoNotTransfer; a
		/// null Java axis arrives as a null managed axis and is passed on unchanged.
		/// </summary>
		static void n_AddAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AddAxis (axis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first AddAxis call looks it up on class_ref.
		/// </summary>
		IntPtr id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		public unsafe void AddAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			if (id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == IntPtr.Zero)
				id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNIEnv.GetMethodID (class_ref, "addAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V");
			JValue* __args = stackalloc JValue [1];
			// A null axis is sent as a null Java reference; a non-null axis must be a
			// Java.Lang.Object or the cast throws.
			__args [0] = new JValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// Calls the method on the wrapped Java object, so the Java implementation of addAxis
			// runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addAxis_Lcom_scichart_charting_visuals_axes_IAxis_, __args);
		}

		static Delegate cb_layoutAxes_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as the addAxis handler, for the four-int layout
		/// callback.
		/// </summary>
		static Delegate GetLayoutAxes_IIIIHandler ()
		{
			if (cb_layoutAxes_IIII == null)
				cb_layoutAxes_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_LayoutAxes_IIII);
			return cb_layoutAxes_IIII;
		}

		/// <summary>
		/// The four edges pass through from Java unchanged, in left, top, right, bottom order.
		/// </summary>
		static void n_LayoutAxes_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutAxes (left, top, right, bottom);
		}
#pragma warning restore 0169

		IntPtr id_layoutAxes_IIII;
		public unsafe void LayoutAxes (int left, int top, int right, int bottom)
		{
			// Looked up on first use; the signature takes four ints and returns void.
			if (id_layoutAxes_IIII == IntPtr.Zero)
				id_layoutAxes_IIII = JNIEnv.GetMethodID (class_ref, "layoutAxes", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			// Argument order must match the Java parameter order; swapping two edges would not
			// fail, it would just lay the axes out wrongly.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_layoutAxes_IIII, __args);
		}

		static Delegate cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for measureAxes, made once and cached like the others.
		/// </summary>
		static Delegate GetMeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_Handler ()
		{
			if (cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ == null)
				cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_);
			return cb_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
		}

		static void n_MeasureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ (IntPtr jnienv, IntPtr native__this, int availableWidth, int availableHeight, IntPtr native_chartLayoutState)
		{
			global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The layout state is wrapped without taking its reference; a null Java state reaches
			// MeasureAxes as null.
			global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ChartLayoutState> (native_chartLayoutState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.MeasureAxes (availableWidth, availableHeight, chartLayoutState);
		}
#pragma warning restore 0169

		IntPtr id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_;
		public unsafe void MeasureAxes (int availableWidth, int availableHeight, global::SciChart.Charting.LayoutManagers.ChartLayoutState chartLayoutState)
		{
			// Method ID looked up once against the object's class with the full measureAxes
			// signature.
			if (id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ == IntPtr.Zero)
				id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_ = JNIEnv.GetMethodID (class_ref, "measureAxes", "(IILcom/scichart/charting/layoutManagers/ChartLayoutState;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (availableWidth);
			__args [1] = new JValue (availableHeight);
			// Null layout state becomes a null Java reference; a non-null one must be a
			// Java.Lang.Object.
			__args [2] = new JValue (chartLayoutState == null ? IntPtr.Zero : ((global::Java.Lang.Object) chartLayoutState).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_measureAxes_IILcom_scichart_charting_layoutManagers_ChartLayoutState_, __args);
		}

		static Delegate cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the removeAxis callback, mirroring addAxis.
		/// </summary>
		static Delegate GetRemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		static void n_RemoveAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands the Java removal request to the managed implementation; what happens for an
			// axis that is not present is up to that implementation.
			__this.RemoveAxis (axis);
		}
#pragma warning restore 0169

		IntPtr id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		public unsafe void RemoveAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Looked up once per instance; shares its signature shape with addAxis, differing only
			// in the method name.
			if (id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == IntPtr.Zero)
				id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNIEnv.GetMethodID (class_ref, "removeAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeAxis_Lcom_scichart_charting_visuals_axes_IAxis_, __args);
		}

	}
}
