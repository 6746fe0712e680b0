/*
 * Gives managed code access to the Java ScaleOhlcTransformation class, a subclass of
 * ScaleTransformationBase. Its only public constructor builds the Java object from an rpdType
 * class and a zeroLine double and attaches it to this instance; the protected constructor wraps a
 * handle that already exists. The four protected overrides invoke the same-named Java methods
 * through this class's member table. Each has a static n_ callback and a cached delegate, so Java
 * calls can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='ScaleOhlcTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/ScaleOhlcTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.OhlcRenderPassData"})]
	public class ScaleOhlcTransformation : global::SciChart.Charting.Visuals.Animations.ScaleTransformationBase {
		// Declared new so that every lookup made through _members uses this class's Java name, not
		// the base's.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/animations/ScaleOhlcTransformation", typeof (ScaleOhlcTransformation));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Both this and ThresholdType come from _members, which ties the runtime checks to
		// ScaleOhlcTransformation.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer sets whether this instance takes over the given
		// reference.
		protected ScaleOhlcTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[Register (".ctor", "(Ljava/lang/Class;D)V", "")]
		public unsafe ScaleOhlcTransformation (global::Java.Lang.Class rpdType, double zeroLine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;D)V";

			// Returns early when a Java object is already bound, which avoids creating a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null rpdType is sent as Java null rather than failing here.
			__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef hands the new local reference to this instance, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Prevents rpdType from being collected before the Java constructor has used its
			// handle.
			GC.KeepAlive (rpdType);
		}

		static Delegate cb_applyTransformationInternal_F;

		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Java-side entry for applyTransformationInternal. The handle is borrowed, not owned, and
		// the managed override is called with the same delta.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformationInternal (currentDelta);
		}

		[Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// Dispatches by the id string, resolving the Java method on this class through
			// _members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_discardTransformation;

		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardTransformation ();
		}

		[Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onInternalRenderPassDataChanged;

		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInternalRenderPassDataChanged ();
		}

		[Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_prepareDataToTransformation;

		// Like the other handler getters, this returns the same delegate after the first call.
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.ScaleOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareDataToTransformation ();
		}

		[Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
