/*
 * Binds the Java scale transformation for XyRenderPassData and supplies the steps the base leaves
 * abstract, so it can be created directly from a render pass data class and a zero line.
 * ApplyTransformationInternal, DiscardTransformation, OnInternalRenderPassDataChanged and
 * PrepareDataToTransformation each forward to Java with a virtual call and each have their own
 * connector and static n_ callback, so a managed subclass can override them and still be reached
 * from Java. The callback fields and handlers repeat names from the base because the base ones are
 * private, so each class registers its own.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Model;
using SciChart.Data.Model;


namespace SciChart.Charting.Visuals.Animations
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/ScaleXyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyRenderPassData"})]
	public class ScaleXyTransformation : global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase {
		// Hides the base peer members so method ids and construction use the ScaleXyTransformation
		// Java class.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/ScaleXyTransformation", typeof (ScaleXyTransformation));

		// Handle of this Java class, hiding the base value of the same name.
		internal static new IntPtr class_ref {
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

		// Wraps an existing Java object; transfer says whether this wrapper takes over the
		// reference.
		protected ScaleXyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;D)V", "")]
		public unsafe ScaleXyTransformation (global::Java.Lang.Class rpdType, double zeroLine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Public here because the class is concrete; returns early when a derived constructor
			// has already created the Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
				__args [1] = new JniArgumentValue (zeroLine);
				// Creates the Java object for the runtime type, takes ownership of the local
				// reference, then completes construction with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the rpdType wrapper reachable until the JNI calls are done, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (rpdType);
			}
		}

		// Delegate for Java calls to applyTransformationInternal on this class, created once by
		// the handler below.
		static Delegate cb_applyTransformationInternal_F;
#pragma warning disable 0169
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Resolves the wrapper as ScaleXyTransformation without taking ownership, so a further
		// managed override of this step is reached.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyTransformationInternal (currentDelta);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (currentDelta);
				// Virtual call: a plain wrapper reaches the object's own Java class, and a managed
				// subclass calling base runs this class's Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Delegate for Java calls to discardTransformation, created once by the handler below.
		static Delegate cb_discardTransformation;
#pragma warning disable 0169
		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking ownership and calls DiscardTransformation,
			// reaching any managed override.
			global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DiscardTransformation ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			try {


				// Forwards to the Java implementation with the same virtual dispatch rule as
				// ApplyTransformationInternal.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate for Java calls to onInternalRenderPassDataChanged, created once by the handler
		// below.
		static Delegate cb_onInternalRenderPassDataChanged;
#pragma warning disable 0169
		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking ownership and calls
			// OnInternalRenderPassDataChanged, reaching any managed override.
			global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInternalRenderPassDataChanged ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			try {


				// Forwards to Java virtually; a managed subclass calling base runs this class's
				// Java version.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate for Java calls to prepareDataToTransformation on this class, created once by
		// the handler below.
		static Delegate cb_prepareDataToTransformation;
#pragma warning disable 0169
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper as ScaleXyTransformation without taking ownership before
			// calling PrepareDataToTransformation.
			global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareDataToTransformation ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			try {


				// Gives the abstract base step a body by forwarding virtually to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
