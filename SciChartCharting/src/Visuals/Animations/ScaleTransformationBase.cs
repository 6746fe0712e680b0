/*
 * Binds a Java scale animation transformation so managed code can create it, read its zero-line
 * coordinate and take part in its transformation steps. Calls made from C# are forwarded to Java
 * through the method ids cached in _members. Calls from Java into the overridable or abstract
 * steps arrive through the static n_ callbacks, which find the managed wrapper and call its
 * virtual method. ApplyTransformation and OnAnimationStart are sealed and run the Java
 * implementation of this class. ApplyTransformationInternal and PrepareDataToTransformation have
 * no managed body and must come from a subclass. The type parameter ties the Java class to render
 * pass data derived from XSeriesRenderPassData.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Model;
using SciChart.Data.Model;


namespace SciChart.Charting.Visuals.Animations
{
	/// <java-name>
	/// com/scichart/charting/visuals/animations/ScaleTransformationBase
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/ScaleTransformationBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.scichart.charting.visuals.renderableSeries.data.XSeriesRenderPassData"})]
	public abstract class ScaleTransformationBase : global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation {
		// Caches JNI class and method lookups for the Java class named here; every Java call in
		// this class resolves its method id through it.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/ScaleTransformationBase", typeof (ScaleTransformationBase));

		// Raw JNI handle of the Java class, read from the shared peer members instead of being
		// looked up again.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the binding runtime which class this wrapper stands
		// for, so it can tell a plain wrapper from a managed subclass when choosing how to
		// dispatch calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		// the JNI reference it is given.
		protected ScaleTransformationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;D)V", "")]
		protected unsafe ScaleTransformationBase (global::Java.Lang.Class rpdType, double zeroLine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a derived constructor has created the Java object, so a
			// second Java instance must not be made here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;D)V";
			try {
				// Two JNI arguments in the order of the (Class, double) signature; a null rpdType
				// reaches Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
				__args [1] = new JniArgumentValue (zeroLine);
				// For a managed subclass the Java object is only allocated here, the local
				// reference is then owned by this wrapper through SetHandle, and
				// FinishCreateInstance runs the Java constructor afterwards, so Java callbacks
				// made during construction can already find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Read from Java on every access with a nonvirtual call, so the getter of this Java class
		// runs even for a managed subclass; nothing is cached on the managed side.
		public unsafe float ZeroLineCoordinate {
			[global::Android.Runtime.Register ("getZeroLineCoordinate", "()F", "GetGetZeroLineCoordinateHandler")]
			get {
				const string __id = "getZeroLineCoordinate.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Delegate that lets Java call applyTransformationInternal in managed code; the handler
		// below creates it on first request and reuses it afterwards.
		static Delegate cb_applyTransformationInternal_F;
#pragma warning disable 0169
		// Looked up by name through the connector string in the Register attribute on
		// ApplyTransformationInternal.
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Entry point called from Java: it resolves the managed wrapper for native__this without
		// taking ownership of the reference and calls the abstract method, so the subclass
		// override runs. Java calling applyTransformationInternal(0.5f) reaches that override with
		// currentDelta 0.5.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyTransformationInternal (currentDelta);
		}
#pragma warning restore 0169

		// No managed body exists at this level, so a managed subclass must implement this step;
		// Java reaches it through GetApplyTransformationInternal_FHandler.
		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected abstract void ApplyTransformationInternal (float currentDelta);

		[global::Android.Runtime.Register ("applyTransformation", "()V", "")]
		protected sealed override unsafe void ApplyTransformation ()
		{
			// Registered without a connector and sealed, so Java never calls back into managed
			// code for this step; the nonvirtual call runs the Java implementation of this class
			// whatever the runtime type.
			const string __id = "applyTransformation.()V";
			try {


				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate for Java calls to applyTransformationOnRenderPassDataChanged, created once by
		// the handler below.
		static Delegate cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_;
#pragma warning disable 0169
		static Delegate GetApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_Handler ()
		{
			if (cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ == null)
				cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_);
			return cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_;
		}

		// Resolves both the wrapper and the FloatValues argument without taking ownership of
		// either reference, then calls the virtual method so a managed override sees the values.
		static void n_ApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valuesToTransform)
		{
			global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Model.FloatValues valuesToTransform = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (native_valuesToTransform, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyTransformationOnRenderPassDataChanged (valuesToTransform);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("applyTransformationOnRenderPassDataChanged", "(Lcom/scichart/core/model/FloatValues;)V", "GetApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_Handler")]
		protected virtual unsafe void ApplyTransformationOnRenderPassDataChanged (global::SciChart.Core.Model.FloatValues? valuesToTransform)
		{
			const string __id = "applyTransformationOnRenderPassDataChanged.(Lcom/scichart/core/model/FloatValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null valuesToTransform is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (valuesToTransform == null ? IntPtr.Zero : ((global::Java.Lang.Object) valuesToTransform).Handle);
				// Virtual call: for a plain wrapper the object's own Java class handles it, while
				// for a managed subclass the runtime calls this class's Java method directly, so a
				// base call from an override does not loop back into managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onAnimationStart", "(F)V", "")]
		public sealed override unsafe void OnAnimationStart (float initialValue)
		{
			// Sealed like ApplyTransformation: the Java implementation of this class always
			// handles the start of the animation, with initialValue passed on unchanged.
			const string __id = "onAnimationStart.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (initialValue);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Delegate for Java calls to prepareDataToTransformation, created once by the handler
		// below.
		static Delegate cb_prepareDataToTransformation;
#pragma warning disable 0169
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		// Resolves the wrapper without taking ownership and calls the abstract method, so the
		// subclass implementation runs.
		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareDataToTransformation ();
		}
#pragma warning restore 0169

		// Second step with no managed body; a managed subclass must supply it and Java reaches it
		// through GetPrepareDataToTransformationHandler.
		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected abstract void PrepareDataToTransformation ();

		static Delegate cb_saveOriginalData;
#pragma warning disable 0169
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		// Called from Java; runs SaveOriginalData on the resolved wrapper, reaching a managed
		// override if one exists.
		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveOriginalData ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			try {


				// Forwards virtually, so a managed override that calls base still runs this
				// class's Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_;
#pragma warning disable 0169
		static Delegate GetTransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_Handler ()
		{
			if (cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ == null)
				cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_TransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_);
			return cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_;
		}

		// Passes currentDelta unchanged and resolves the two FloatValues wrappers without taking
		// ownership before calling the virtual TransformValues.
		static void n_TransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ (IntPtr jnienv, IntPtr native__this, float currentDelta, IntPtr native_valuesToTransform, IntPtr native_originalCoordinates)
		{
			global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Model.FloatValues valuesToTransform = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (native_valuesToTransform, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Core.Model.FloatValues originalCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (native_originalCoordinates, JniHandleOwnership.DoNotTransfer)!;
			__this.TransformValues (currentDelta, valuesToTransform, originalCoordinates);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("transformValues", "(FLcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;)V", "GetTransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_Handler")]
		protected virtual unsafe void TransformValues (float currentDelta, global::SciChart.Core.Model.FloatValues valuesToTransform, global::SciChart.Core.Model.FloatValues originalCoordinates)
		{
			const string __id = "transformValues.(FLcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;)V";
			try {
				// Three arguments in the order of the (float, FloatValues, FloatValues) signature;
				// each null wrapper becomes a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (currentDelta);
				__args [1] = new JniArgumentValue (valuesToTransform == null ? IntPtr.Zero : ((global::Java.Lang.Object) valuesToTransform).Handle);
				__args [2] = new JniArgumentValue (originalCoordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) originalCoordinates).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
