/*
 * Abstract managed view of the Java transformation base that the Wave*Transformation wrappers
 * derive from, declared in Java as generic over XSeriesRenderPassData. Managed calls reach Java
 * through the static _members table. Java reaches managed overrides of
 * ApplyTransformationInternal, ApplyTransformationOnRenderPassDataChanged,
 * PrepareDataToTransformation, SaveOriginalData and TransformValues through handler-getter and n_
 * callback pairs. ApplyTransformation is sealed and invoked non-virtually, so its Java body runs
 * for every subclass. WaveTransformationBaseInvoker is the concrete type the runtime uses to wrap
 * a Java instance of this abstract class; it fills the abstract members with calls into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveTransformationBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/WaveTransformationBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XSeriesRenderPassData"})]
	public abstract class WaveTransformationBase : SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation {
		// JNI handle of the Java base class, taken from this type's peer-member table.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Names this abstract class as the managed type for class_ref; the invoker reports its own
		// type instead.
		protected override global::System.Type ThresholdType {
			get { return typeof (WaveTransformationBase); }
		}

		// Shared by every wrapper method of this class; method ids resolve against the Java base
		// class, not a subclass.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/WaveTransformationBase", typeof (WaveTransformationBase));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Lets subclasses and the invoker wrap a Java object that already exists, without creating
		// one.
		protected WaveTransformationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Protected because the class is abstract; only subclass constructors reach it, and they
		// usually return early because they have already attached a handle.
		[Register (".ctor", "(Ljava/lang/Class;DF)V", "")]
		protected unsafe WaveTransformationBase (global::Java.Lang.Class rpdType, double zeroLine, float durationOfStepData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;DF)V";

			// A handle set by a subclass constructor or by Java-side construction means there is
			// nothing left to create.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			// A null rpdType goes across as a Java null; the Java bound on T is not checked here.
			__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : rpdType.Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			__args [2] = new JniArgumentValue (durationOfStepData);
			// GetType() makes the runtime create the Java counterpart of the concrete managed
			// type, since this abstract class cannot be created itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The wrapper takes over the local reference; the handle is set before
			// FinishCreateInstance so the peer is reachable during Java construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Read-only and not cached on the managed side: each read costs a JNI round trip.
		public unsafe float ZeroLineCoordinate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveTransformationBase']/method[@name='getZeroLineCoordinate' and count(parameter)=0]"
			[Register ("getZeroLineCoordinate", "()F", "GetGetZeroLineCoordinateHandler")]
			get {
				const string __id = "getZeroLineCoordinate.()F";
				// Non-virtual call, so the Java base getter runs even if a Java subclass overrides
				// it; the result arrives as a float, matching the F in the signature.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveTransformationBase']/method[@name='applyTransformation' and count(parameter)=0]"
		[Register ("applyTransformation", "()V", "")]
		protected sealed override unsafe void ApplyTransformation ()
		{
			const string __id = "applyTransformation.()V";
			// Sealed and called non-virtually: managed subclasses cannot replace it, and the call
			// always runs the Java base body rather than any override.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Built on first use and reused for every later registration.
		static Delegate cb_applyTransformationInternal_F;
#pragma warning disable 0169
		// Named in the Register attribute on the abstract ApplyTransformationInternal, so it binds
		// Java calls to whichever managed subclass implements it.
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Java entry point: resolves the managed peer for native__this without owning the
		// reference, then calls the abstract method, which runs the subclass or invoker body.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformationInternal (currentDelta);
		}
#pragma warning restore 0169

		// Cached delegate for the single-FloatValues callback, created once.
		static Delegate cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_;
#pragma warning disable 0169
		static Delegate GetApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_Handler ()
		{
			if (cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ == null)
				cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_);
			return cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_;
		}

		// Called from Java when a managed subclass overrides
		// ApplyTransformationOnRenderPassDataChanged.
		static void n_ApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valuesToTransform)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming FloatValues reference without taking ownership; a zero reference
			// yields null.
			var valuesToTransform = global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (native_valuesToTransform, JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformationOnRenderPassDataChanged (valuesToTransform);
		}
#pragma warning restore 0169

		// No managed body: concrete wrappers and the invoker forward it to Java, while a managed
		// subclass must supply its own, which Java reaches through the handler above.
		[Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected abstract void ApplyTransformationInternal (float currentDelta);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveTransformationBase']/method[@name='applyTransformationOnRenderPassDataChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.model.FloatValues']]"
		[Register ("applyTransformationOnRenderPassDataChanged", "(Lcom/scichart/core/model/FloatValues;)V", "GetApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_Handler")]
		protected virtual unsafe void ApplyTransformationOnRenderPassDataChanged (SciChart.Core.Model.FloatValues valuesToTransform)
		{
			// Name plus JNI signature: one FloatValues object in, void out.
			const string __id = "applyTransformationOnRenderPassDataChanged.(Lcom/scichart/core/model/FloatValues;)V";

			var __args = stackalloc JniArgumentValue [1];
			// The FloatValues wrapper is passed to Java as its underlying reference.
			__args [0] = new JniArgumentValue (valuesToTransform);
			// Runs the Java implementation through the cached method id; a managed override can
			// call this to keep the Java behaviour.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_prepareDataToTransformation;
#pragma warning disable 0169
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		// Java entry point for a managed implementation of PrepareDataToTransformation.
		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareDataToTransformation ();
		}
#pragma warning restore 0169

		// Cached delegate for the SaveOriginalData callback, created once.
		static Delegate cb_saveOriginalData;
#pragma warning disable 0169
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		// Java entry point: resolves the managed peer and calls its SaveOriginalData, so an
		// override in a managed subclass is used.
		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveOriginalData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveTransformationBase']/method[@name='saveOriginalData' and count(parameter)=0]"
		[Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			// Forwards to Java with no arguments, since the signature takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Abstract here; the concrete wrappers and the invoker forward it to Java, and a managed
		// subclass must implement it.
		[Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected abstract void PrepareDataToTransformation ();

		// Cached delegate for the three-argument TransformValues callback, created once.
		static Delegate cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_;
#pragma warning disable 0169
		static Delegate GetTransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_Handler ()
		{
			if (cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ == null)
				cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_TransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_);
			return cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_;
		}

		// Called from Java: both FloatValues arguments are wrapped without taking ownership of
		// their references, keeping the order Java passed them.
		static void n_TransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ (IntPtr jnienv, IntPtr native__this, float currentDelta, IntPtr native_valuesToTransform, IntPtr native_originalCoordinates)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveTransformationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var valuesToTransform = global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (native_valuesToTransform, JniHandleOwnership.DoNotTransfer);
			var originalCoordinates = global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (native_originalCoordinates, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of TransformValues receives the values.
			__this.TransformValues (currentDelta, valuesToTransform, originalCoordinates);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveTransformationBase']/method[@name='transformValues' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='com.scichart.core.model.FloatValues'] and parameter[3][@type='com.scichart.core.model.FloatValues']]"
		[Register ("transformValues", "(FLcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;)V", "GetTransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_Handler")]
		protected virtual unsafe void TransformValues (float currentDelta, SciChart.Core.Model.FloatValues valuesToTransform, SciChart.Core.Model.FloatValues originalCoordinates)
		{
			// Signature reads as one float, then two FloatValues objects, returning void.
			const string __id = "transformValues.(FLcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;)V";

			var __args = stackalloc JniArgumentValue [3];
			// The order must match the signature: currentDelta, then valuesToTransform, then
			// originalCoordinates; swapping them would hand Java the wrong buffers.
			__args [0] = new JniArgumentValue (currentDelta);
			__args [1] = new JniArgumentValue (valuesToTransform);
			__args [2] = new JniArgumentValue (originalCoordinates);
			// Runs the Java implementation through the cached method id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Registered under the same Java class name as the abstract type, so the runtime can use it to
	/// wrap a Java object typed as WaveTransformationBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/WaveTransformationBase", DoNotGenerateAcw=true)]
	internal class WaveTransformationBaseInvoker : SciChart.Charting.Visuals.Animations.WaveTransformationBase {

		/// <summary>
		/// Public so the runtime can construct it around an existing handle; it never creates a
		/// Java object itself.
		/// </summary>
		public WaveTransformationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate plain JniPeerMembers table keyed to the invoker type, not the base class's
		/// XAPeerMembers table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/animations/WaveTransformationBase", typeof (WaveTransformationBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type itself, as recorded in its peer-member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// InvokeAbstractVoidMethod makes an ordinary virtual Java call, so the body of the
			// Java object's actual class runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			// Same virtual Java dispatch, no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			// Gives DiscardTransformation a body on the invoker by calling the Java object's
			// implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			// Gives OnInternalRenderPassDataChanged a body on the invoker, again by a virtual Java
			// call with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
