/*
 * Exposes a Java translate animation for high-low render pass data to .NET, built on
 * TranslateXyTransformationBase. The constructor creates the Java peer from a render-pass-data
 * class and a float offset. Five overridden steps forward through JNI to Java methods of the same
 * name: apply with a delta, discard, data-changed, prepare and save. Each names a handler, so a
 * managed subclass can override any of them, Java reaches that override through the static n_
 * callbacks, and a base call reaches the Java implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Animations {
	/// <c>com.scichart.charting.visuals.animations.TranslateHlTransformation</c>.
	/// <para tag="java-type-parameters">
	/// <para tag="type-parameter">T extends com.scichart.charting.visuals.renderableSeries.data.HlRenderPassData</para>
	/// </para>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateHlTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateHlTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.scichart.charting.visuals.renderableSeries.data.HlRenderPassData"})]
	public class TranslateHlTransformation : global::SciChart.Charting.Visuals.Animations.TranslateXyTransformationBase {
		// JNI member table for this Java class; the method IDs used below resolve against it
		// rather than against the base class's table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/TranslateHlTransformation", typeof (TranslateHlTransformation));

		// Hides the base class_ref with the handle of this Java class, held by the member table.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JNI peer-member descriptor for this instance's type.</summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// With ThresholdType, marks this wrapper level so the runtime can decide between virtual
		// and non-virtual dispatch in the calls below.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		protected TranslateHlTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateHlTransformation']/constructor[@name='TranslateHlTransformation' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Ljava/lang/Class;F)V", "")]
		public unsafe TranslateHlTransformation (global::Java.Lang.Class? rpdType, float offset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, for example through activation from Java, no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			// A null class is sent as a null JNI reference; otherwise the wrapper's handle is
			// used.
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			// The offset goes second as a JNI float, matching "(Ljava/lang/Class;F)V"; the
			// argument order must follow the signature exactly.
			__args [1] = new JniArgumentValue (offset);
			// Allocates the Java object for the actual managed type, so a managed subclass gets
			// its own Java-side class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;F)V", GetType (), __args);
			// Adopts the returned local reference as this wrapper's handle before the Java
			// constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with both arguments, finishing the creation begun by
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;F)V", this, __args);
			// Keeps the class wrapper alive until Java has finished reading its handle.
			GC.KeepAlive (rpdType);
		}

#pragma warning disable 0169
		// Cached callback delegate, built on the first handler request and then reused.
		static Delegate? cb_applyTransformationInternal_F;
#pragma warning restore 0169

		// Named in the Register attribute of ApplyTransformationInternal, so the runtime can wire
		// Java's applyTransformationInternal to a managed override.
		static Delegate GetApplyTransformationInternal_FHandler ()
		{
			if (cb_applyTransformationInternal_F == null)
				cb_applyTransformationInternal_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ApplyTransformationInternal_F);
			return cb_applyTransformationInternal_F;
		}

		// Java supplies the current delta as a float; the wrapper is looked up without taking
		// ownership of the Java reference.
		static void n_ApplyTransformationInternal_F (IntPtr jnienv, IntPtr native__this, float currentDelta)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual C# call, so a delta of 0.25 from Java arrives unchanged at the
			// most-derived managed override.
			__this.ApplyTransformationInternal (currentDelta);
		}

		[global::Android.Runtime.Register ("applyTransformationInternal", "(F)V", "GetApplyTransformationInternal_FHandler")]
		protected override unsafe void ApplyTransformationInternal (float currentDelta)
		{
			const string __id = "applyTransformationInternal.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentDelta);
			// The runtime chooses virtual or non-virtual dispatch, so a managed override calling
			// base reaches the Java body instead of recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateHlTransformation']/method[@name='discardTransformation' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_discardTransformation;
#pragma warning restore 0169

		// Lazily built handler that lets Java reach a managed DiscardTransformation override.
		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DiscardTransformation ();
		}

		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			// null marks the empty argument list of this parameterless Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_onInternalRenderPassDataChanged;
#pragma warning restore 0169

		// Handler for the data-changed notification, which is overridable at this level.
		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's data-changed notification to the most-derived managed override.
			__this.OnInternalRenderPassDataChanged ();
		}

		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateHlTransformation']/method[@name='prepareDataToTransformation' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_prepareDataToTransformation;
#pragma warning restore 0169

		// Handler for the prepare step, cached the same way.
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareDataToTransformation ();
		}

		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected override unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateHlTransformation']/method[@name='saveOriginalData' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_saveOriginalData;
#pragma warning restore 0169

		// Handler for the save step, cached the same way.
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateHlTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
