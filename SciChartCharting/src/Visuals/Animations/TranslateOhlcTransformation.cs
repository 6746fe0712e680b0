/*
 * Exposes a Java translate animation for OHLC render pass data to .NET on top of
 * TranslateXyTransformationBase. Construction takes a render-pass-data class and a float offset
 * and creates the Java peer. Apply with a delta, discard, data-changed, prepare and save are each
 * forwarded through JNI to the Java method of the same name. Each registers a handler, so Java
 * calls into a managed override through the static n_ callbacks and a base call from that override
 * reaches the Java body.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Animations {
	/// <c>com.scichart.charting.visuals.animations.TranslateOhlcTransformation</c>.
	/// <para tag="java-type-parameters">
	/// <para tag="type-parameter">T extends com.scichart.charting.visuals.renderableSeries.data.OhlcRenderPassData</para>
	/// </para>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateOhlcTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateOhlcTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.scichart.charting.visuals.renderableSeries.data.OhlcRenderPassData"})]
	public class TranslateOhlcTransformation : global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase {
		// This Java class's own JNI member table; the IDs of the methods overridden below are
		// resolved and cached here.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/TranslateOhlcTransformation", typeof (TranslateOhlcTransformation));

		// Hides the inherited class_ref with the handle of the OHLC Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JNI peer-member descriptor for this instance's type.</summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Pairs with ThresholdType to mark this wrapper level for the runtime's choice between
		// virtual and non-virtual dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Surfaces an existing Java reference as this type; transfer says whether the reference is
		// adopted.
		protected TranslateOhlcTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateOhlcTransformation']/constructor[@name='TranslateOhlcTransformation' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Ljava/lang/Class;F)V", "")]
		public unsafe TranslateOhlcTransformation (global::Java.Lang.Class? rpdType, float offset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer exists, so the constructor returns
			// before creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			// A null class becomes a null JNI reference; otherwise its handle is passed.
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			// The offset follows as a JNI float, in the order fixed by "(Ljava/lang/Class;F)V".
			__args [1] = new JniArgumentValue (offset);
			// Uses the runtime type, so a managed subclass is allocated as its own Java-side
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;F)V", GetType (), __args);
			// The returned local reference becomes this wrapper's handle before the Java
			// constructor is invoked.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor with the class and the
			// offset.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;F)V", this, __args);
			// Holds rpdType until both JNI calls that use its handle are complete.
			GC.KeepAlive (rpdType);
		}

#pragma warning disable 0169
		// Cached delegate for the applyTransformationInternal callback; it stays null until first
		// requested.
		static Delegate? cb_applyTransformationInternal_F;
#pragma warning restore 0169

		// Returned to the runtime when it registers native methods for a managed subclass of this
		// type.
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Called from Java with the current delta; the managed wrapper is found without taking
		// ownership of the reference.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so the delta reaches the most-derived managed override
			// unchanged.
			__this.ApplyTransformationInternal (currentDelta);
		}

		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// When a managed override calls base, the runtime uses non-virtual dispatch and runs
			// the Java body instead of calling back into managed code.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateOhlcTransformation']/method[@name='discardTransformation' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_discardTransformation;
#pragma warning restore 0169

		// Handler that connects Java's discardTransformation to a managed override.
		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DiscardTransformation ();
		}

		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			// null is passed as the argument array because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_onInternalRenderPassDataChanged;
#pragma warning restore 0169

		// Handler for the overridable data-changed notification, cached on first use.
		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's data-changed notification to the managed override, if there is one.
			__this.OnInternalRenderPassDataChanged ();
		}

		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateOhlcTransformation']/method[@name='prepareDataToTransformation' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_prepareDataToTransformation;
#pragma warning restore 0169

		// Handler for the prepare step, created once and reused.
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareDataToTransformation ();
		}

		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateOhlcTransformation']/method[@name='saveOriginalData' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_saveOriginalData;
#pragma warning restore 0169

		// Handler for the save step, created once and reused.
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateOhlcTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveOriginalData ();
		}

		[global::Android.Runtime.Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
