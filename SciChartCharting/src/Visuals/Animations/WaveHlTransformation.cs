/*
 * Wraps a Java transformation object, declared in Java as generic with T bound to
 * HlRenderPassData, so managed code can create it and call it through JNI, and so Java can call
 * back into managed overrides. The constructor builds the Java peer from a Java Class, a double
 * and a float. Each protected override forwards to the Java method of the same name. Each static
 * handler getter and n_ method pair lets Java reach an override written in a managed subclass.
 * Every call is resolved through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveHlTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/WaveHlTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.HlRenderPassData"})]
	public class WaveHlTransformation : SciChart.Charting.Visuals.Animations.WaveTransformationBase {
		// Raw JNI handle of the Java class, read from the peer-member table; ThresholdClass hands
		// it to the runtime.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Reports this class as the managed type bound to class_ref.
		protected override global::System.Type ThresholdType {
			get { return typeof (WaveHlTransformation); }
		}

		// One table per class, keyed by the Java class name; every method id used below is looked
		// up and cached through it.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/WaveHlTransformation", typeof (WaveHlTransformation));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Used by the runtime to wrap a Java object that already exists; transfer says whether
		// this wrapper takes over the incoming JNI reference.
		protected WaveHlTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Passing IntPtr.Zero to the base leaves the wrapper without a Java object, so this body
		// creates one.
		[Register (".ctor", "(Ljava/lang/Class;DF)V", "")]
		public unsafe WaveHlTransformation (global::Java.Lang.Class rpdType, double zeroLine, float durationOfStepData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;DF)V";

			// A non-zero handle means a Java object is already attached, for example when Java
			// constructed it and the runtime then built this peer, so a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			// A null rpdType goes across as a Java null; the C# type does not enforce the Java
			// bound on T, and this code does not check rpdType.
			__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : rpdType.Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			__args [2] = new JniArgumentValue (durationOfStepData);
			// GetType() instead of this class lets a managed subclass get an instance of its own
			// Java counterpart; the handle is set between the start and finish calls so the peer
			// is reachable while the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef hands the local reference to this wrapper, which keeps its own
			// reference from then on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the rpdType wrapper reachable until the Java constructor has returned, so its
			// handle stays valid while Java uses it.
			GC.KeepAlive (rpdType);
		}

		// Built once on first request and reused for every later registration.
		static Delegate cb_applyTransformationInternal_F;
#pragma warning disable 0169
		// Named in the Register attribute of ApplyTransformationInternal; the runtime calls it to
		// bind the native callback when a managed subclass overrides that method.
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Entry point from Java: finds the managed wrapper for native__this without taking
		// ownership of the reference, then calls the virtual method so a subclass override runs.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformationInternal (currentDelta);
		}
#pragma warning restore 0169

		[Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			// Id is the Java name, a dot and the JNI signature, here one float in and void out.
			const string __id = "applyTransformationInternal.(F)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// Calls the Java implementation through the cached method id, passing currentDelta
			// unchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_discardTransformation;
#pragma warning disable 0169
		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		// Same pattern as the float callback above, with no arguments to convert.
		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardTransformation ();
		}
#pragma warning restore 0169

		[Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			// Passes null for the arguments because the signature takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onInternalRenderPassDataChanged;
#pragma warning disable 0169
		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		// Lets Java reach a managed override of OnInternalRenderPassDataChanged on this type.
		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInternalRenderPassDataChanged ();
		}
#pragma warning restore 0169

		[Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			// No arguments cross the boundary; the Java method does all the work.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_prepareDataToTransformation;
#pragma warning disable 0169
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		// Lets Java reach a managed override of PrepareDataToTransformation on this type.
		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Animations.WaveHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareDataToTransformation ();
		}
#pragma warning restore 0169

		[Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			// Forwards to Java with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
