/*
 * Gives the runtime a concrete C# type for Java objects whose declared type is the abstract
 * BaseRenderPassDataTransformation but whose own Java class has no C# binding. Each of its four
 * overrides sends the call to the Java object, which runs its own implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/animations/BaseRenderPassDataTransformation", DoNotGenerateAcw = true)]
	internal class BaseRenderPassDataTransformationInvoker : global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation {

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; this class never
		/// creates Java objects itself.
		/// </summary>
		public BaseRenderPassDataTransformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// The member table is keyed to the abstract Java class with this invoker as its managed
		/// type; new hides the base class's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/animations/BaseRenderPassDataTransformation", typeof (BaseRenderPassDataTransformationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("applyTransformation", "()V", "GetApplyTransformationHandler")]
		protected override unsafe void ApplyTransformation ()
		{
			const string __id = "applyTransformation.()V";
			try {
				// InvokeAbstractVoidMethod always calls virtually, because the abstract Java
				// method has no body and only the real Java subclass can run it; the other three
				// overrides below work the same way.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
