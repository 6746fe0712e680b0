/*
 * Gives the runtime a concrete type for wrapping Java instances of the abstract
 * ScaleTransformationBase when no more specific managed binding is known. Its four overrides
 * forward each call to Java with InvokeAbstractVoidMethod, so the Java class of the wrapped object
 * supplies the behavior.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Model;
using SciChart.Data.Model;


namespace SciChart.Charting.Visuals.Animations
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/ScaleTransformationBase", DoNotGenerateAcw=true)]
	internal class ScaleTransformationBaseInvoker : global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase {
		/// <summary>
		/// Hides the base peer members so lookups made here use this invoker as the managed type;
		/// ThresholdClass is left to the base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/animations/ScaleTransformationBase", typeof (ScaleTransformationBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java handle; transfer decides who owns the
		/// reference.
		/// </summary>
		public ScaleTransformationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (currentDelta);
				// Dispatches virtually in Java, reaching the implementation of the wrapped
				// object's runtime class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			try {


				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Overridden so the invoker is concrete; the call goes to the Java object's own
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			try {


				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			try {


				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
