/*
 * Abstract base binding for Java translate transformations. It holds the offset and a sealed
 * ApplyTransformation that goes straight to Java, and it leaves two steps to subclasses:
 * applyTransformationInternal with the current delta, and prepareDataToTransformation. Java
 * reaches those steps, and two virtual hooks, through the n_ handlers defined here. One hook
 * reacts to a render-pass data change with a FloatValues buffer; the other transforms a buffer
 * from original coordinates by a delta. A managed subclass can override any of them and Java calls
 * will land in the override. When Java hands back an object of this abstract type with no managed
 * class of its own, the Invoker class below wraps it and forwards the abstract calls to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace SciChart.Charting.Visuals.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyTransformationBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateXyTransformationBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XSeriesRenderPassData"})]
	public abstract class TranslateXyTransformationBase : global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation {
		// Peer table for the abstract Java class; subclasses hide it with their own.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/TranslateXyTransformationBase", typeof (TranslateXyTransformationBase));

		// Abstract, with a Register attribute naming the handler defined further down. A managed
		// subclass must implement it, and Java calls then reach that implementation through
		// n_ApplyTransformationInternal_F.
		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected abstract void ApplyTransformationInternal (float currentDelta);

		// Also abstract, and also wired to Java through a handler below, so Java's
		// prepareDataToTransformation calls reach the subclass implementation.
		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected abstract void PrepareDataToTransformation ();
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

		// Wraps an existing Java reference. Subclass constructors pass IntPtr.Zero here so that no
		// handle is set before they create their own Java object.
		protected TranslateXyTransformationBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyTransformationBase']/constructor[@name='TranslateXyTransformationBase' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;F)V", "")]
		protected unsafe TranslateXyTransformationBase (global::Java.Lang.Class rpdType, float offset) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Protected because the class is abstract; only a subclass constructor can chain here.
			// JNI signature: a Class, then a float, returning void.
			const string __id = "(Ljava/lang/Class;F)V";

			// Returns early if a derived constructor or activation from Java has already bound a
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null rpdType is sent as a null JNI reference; the offset float follows in slot 1.
			__args [0] = new JniArgumentValue (rpdType == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			__args [1] = new JniArgumentValue (offset);
			// The Java object is made for the actual runtime type of this, so a managed subclass
			// is bound by SetHandle before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyTransformationBase']/method[@name='getOffset' and count(parameter)=0]"
		public unsafe float Offset {
			// Reads the offset from Java with a nonvirtual call, so it returns this class's
			// getOffset result even if a Java subclass overrides getOffset.
			[global::Android.Runtime.Register ("getOffset", "()F", "GetGetOffsetHandler")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getOffset.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyTransformationBase']/method[@name='applyTransformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("applyTransformation", "()V", "")]
		protected sealed override unsafe void ApplyTransformation ()
		{
			// The method is sealed and called nonvirtually, and its Register attribute names no
			// handler, so Java calls to applyTransformation do not reach managed code and
			// subclasses cannot change it.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("applyTransformation.()V", this, null);
			} finally {
			}
		}

		// Cache for the delegate that carries Java's applyTransformationInternal(float) into the
		// abstract method's managed implementation.
		static Delegate cb_applyTransformationInternal_F;
#pragma warning disable 0169
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Looks up the managed peer without taking ownership, then calls whichever subclass
		// implementation it has.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformationInternal (currentDelta);
		}
#pragma warning restore 0169

		// Cache for the delegate behind applyTransformationOnRenderPassDataChanged; its Action
		// carries the FloatValues argument as a raw handle.
		static Delegate cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_;
#pragma warning disable 0169
		static Delegate GetApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_Handler ()
		{
			if (cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ == null)
				cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_);
			return cb_applyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_;
		}

		static void n_ApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valuesToTransform)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming FloatValues handle as a managed object without taking ownership;
			// a null Java argument arrives as null.
			global::SciChart.Core.Model.FloatValues valuesToTransform = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (native_valuesToTransform, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformationOnRenderPassDataChanged (valuesToTransform);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyTransformationBase']/method[@name='applyTransformationOnRenderPassDataChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.model.FloatValues']]"
		[global::Android.Runtime.Register ("applyTransformationOnRenderPassDataChanged", "(Lcom/scichart/core/model/FloatValues;)V", "GetApplyTransformationOnRenderPassDataChanged_Lcom_scichart_core_model_FloatValues_Handler")]
		protected virtual unsafe void ApplyTransformationOnRenderPassDataChanged (global::SciChart.Core.Model.FloatValues valuesToTransform)
		{
			// Signature: one com.scichart.core.model.FloatValues argument, void return.
			const string __id = "applyTransformationOnRenderPassDataChanged.(Lcom/scichart/core/model/FloatValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer is passed to Java as a null reference, not rejected here.
				__args [0] = new JniArgumentValue (valuesToTransform == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) valuesToTransform).Handle);
				// A managed override's base call runs this Java class's implementation; a plain
				// wrapper dispatches virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cache for the prepareDataToTransformation delegate used by Java to reach managed
		// subclasses.
		static Delegate cb_prepareDataToTransformation;
#pragma warning disable 0169
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		// Java's prepareDataToTransformation calls arrive here and run the managed implementation.
		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrepareDataToTransformation ();
		}
#pragma warning restore 0169

		// Cache for the transformValues delegate; its Action takes env, this, the float delta and
		// two FloatValues handles, in signature order.
		static Delegate cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_;
#pragma warning disable 0169
		static Delegate GetTransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_Handler ()
		{
			if (cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ == null)
				cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_TransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_);
			return cb_transformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_;
		}

		// Parameters follow the JNI signature: delta first, then the buffer to write and the
		// original coordinates.
		static void n_TransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_ (IntPtr jnienv, IntPtr native__this, float currentDelta, IntPtr native_valuesToTransform, IntPtr native_originalCoordinates)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both buffers are wrapped without taking ownership, since the Java caller still holds
			// them.
			global::SciChart.Core.Model.FloatValues valuesToTransform = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (native_valuesToTransform, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.FloatValues originalCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.FloatValues> (native_originalCoordinates, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TransformValues (currentDelta, valuesToTransform, originalCoordinates);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyTransformationBase']/method[@name='transformValues' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='com.scichart.core.model.FloatValues'] and parameter[3][@type='com.scichart.core.model.FloatValues']]"
		[global::Android.Runtime.Register ("transformValues", "(FLcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;)V", "GetTransformValues_FLcom_scichart_core_model_FloatValues_Lcom_scichart_core_model_FloatValues_Handler")]
		protected virtual unsafe void TransformValues (float currentDelta, global::SciChart.Core.Model.FloatValues valuesToTransform, global::SciChart.Core.Model.FloatValues originalCoordinates)
		{
			// Signature decoded: F is the float currentDelta, then two FloatValues objects, with V
			// for a void return.
			const string __id = "transformValues.(FLcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;)V";
			try {
				// Three slots in signature order: delta, valuesToTransform, then
				// originalCoordinates; a null buffer becomes a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (currentDelta);
				__args [1] = new JniArgumentValue (valuesToTransform == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) valuesToTransform).Handle);
				__args [2] = new JniArgumentValue (originalCoordinates == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) originalCoordinates).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name, so the runtime can wrap a Java instance of the
	/// abstract type when no more specific managed class matches.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateXyTransformationBase", DoNotGenerateAcw=true)]
	internal class TranslateXyTransformationBaseInvoker : TranslateXyTransformationBase {
		/// <summary>
		/// Separate peer table keyed to the invoker type, so lookups for this wrapper use the
		/// invoker's own managed type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/animations/TranslateXyTransformationBase", typeof (TranslateXyTransformationBaseInvoker));

		/// <summary>
		/// Only a handle constructor exists, so an invoker wraps a Java object that already exists
		/// and never creates one.
		/// </summary>
		public TranslateXyTransformationBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold type is the invoker, so a wrapped instance is treated as a plain wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the abstract method by forwarding to Java.
		/// </summary>
		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// An abstract invoke uses Java virtual dispatch, so the concrete Java class's
			// applyTransformationInternal runs with the given delta.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Forwards prepareDataToTransformation to the concrete Java object's implementation.
		/// </summary>
		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards discardTransformation to the Java object through virtual dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards the data-changed call to the concrete Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards saveOriginalData to the concrete Java implementation, like the other invoker
		/// members.
		/// </summary>
		[global::Android.Runtime.Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
#pragma warning restore 1591
