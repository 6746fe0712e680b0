/*
 * Exposes the Java WaveXyTransformation, a WaveTransformationBase subclass whose type parameter is
 * bounded to XyRenderPassData, as an overridable managed class. The public constructor creates the
 * Java object from a render-pass-data class, a zero line and a step duration. The four protected
 * transformation steps are forwarded to Java through virtual calls. Each step also has a
 * handler/callback pair, so a Java-side call to that step reaches a managed subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	[Register ("com/scichart/charting/visuals/animations/WaveXyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyRenderPassData"})]
	public class WaveXyTransformation : global::SciChart.Charting.Visuals.Animations.WaveTransformationBase {
		// Hides the base class's table with one for this Java class, so constructors and calls
		// here target WaveXyTransformation.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/WaveXyTransformation", typeof (WaveXyTransformation));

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

		// Wraps an existing Java object. Subclasses also chain here to avoid creating a second
		// Java instance.
		protected WaveXyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Lazily filled caches of the callback delegates for the four overridable steps.
		static Delegate cb_applyTransformationInternal_F;
		static Delegate cb_discardTransformation;
		static Delegate cb_onInternalRenderPassDataChanged;
		static Delegate cb_prepareDataToTransformation;
		[Register (".ctor", "(Ljava/lang/Class;DF)V", "")]
		public unsafe WaveXyTransformation (global::Java.Lang.Class rpdType, double zeroLine, float durationOfStepData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side is already constructing this object, so no new
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			__args [2] = new JniArgumentValue (durationOfStepData);
			// The JNI signature (Class, double, float) must match the argument order rpdType,
			// zeroLine, durationOfStepData. A null rpdType is passed as a Java null.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;DF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;DF)V", this, __args);
			// Keeps rpdType alive until the Java constructor has finished using its handle.
			GC.KeepAlive (rpdType);
		}

		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			// Created on first request and reused afterward, like the other three handlers.
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			// Finds the managed peer without taking the Java reference, then passes the float
			// delta to the managed override.
			WaveXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.WaveXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyTransformationInternal (currentDelta);
		}

		[Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// Sends currentDelta unchanged to the Java applyTransformationInternal through virtual
			// dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("applyTransformationInternal.(F)V", this, __args);
		}

		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			WaveXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.WaveXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DiscardTransformation ();
		}

		[Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			// Forwards to the Java discardTransformation. No arguments are passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("discardTransformation.()V", this, null);
		}

		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			WaveXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.WaveXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInternalRenderPassDataChanged ();
		}

		[Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			// Forwards to the Java onInternalRenderPassDataChanged through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onInternalRenderPassDataChanged.()V", this, null);
		}

		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			WaveXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.WaveXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareDataToTransformation ();
		}

		[Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			// Forwards to the Java prepareDataToTransformation. No arguments are passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("prepareDataToTransformation.()V", this, null);
		}
	}
}
