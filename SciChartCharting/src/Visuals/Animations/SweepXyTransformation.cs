/*
 * Exposes two Java sweep animation transformations to .NET, where each managed member forwards
 * through JNI to the Java method of the same name on the peer object. Java calls back into managed
 * code only for members whose Register attribute names a handler. SweepXyTransformation creates
 * its Java peer from a render-pass-data class. It leaves the save, prepare, discard and per-index
 * value-adding hooks overridable, and seals the apply, start and data-changed steps.
 * SweepXyyTransformation derives from it, binds to its own Java class through a separate member
 * table, and additionally seals the save, prepare and discard steps.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Animations {
	/// <c>com.scichart.charting.visuals.animations.SweepXyTransformation</c>.
	/// <para tag="java-type-parameters">
	/// <para tag="type-parameter">T extends com.scichart.charting.visuals.renderableSeries.data.XyRenderPassData</para>
	/// </para>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/SweepXyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyRenderPassData"})]
	public class SweepXyTransformation : global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation {
		// JNI member table for this Java class; every method ID used in this class is resolved and
		// cached through it. SweepXyyTransformation declares its own table, so calls made here
		// resolve against this Java class and not the derived one.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/SweepXyTransformation", typeof (SweepXyTransformation));

		// Hides the inherited class_ref with the JNI class handle of this Java class; the
		// reference is held by the member table, so callers must not delete it.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JNI peer-member descriptor for this instance's type.</summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the runtime which Java class and managed type this
		// wrapper level stands for. The runtime uses them when choosing between virtual and
		// non-virtual dispatch for calls made through the member table.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		// the given reference or only borrows it.
		protected SweepXyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/constructor[@name='SweepXyTransformation' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe SweepXyTransformation (global::Java.Lang.Class? rpdType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer was already bound, for example when Java created the
			// object and the runtime activated this managed side, so a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null class is passed to Java as a null reference; otherwise the wrapper's existing
			// JNI handle is passed.
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			// Passing GetType() lets the runtime allocate the Java object of the actual managed
			// type, so a managed subclass gets its own Java-side class rather than the plain Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
			// Takes ownership of the returned local reference and keeps it as this wrapper's
			// handle before the Java constructor runs, so callbacks during construction can
			// already find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments, completing what
			// StartCreateInstance began; the two calls must stay in this order around SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			// Keeps the class wrapper reachable until the JNI calls have finished, so its handle
			// stays valid while Java reads it.
			GC.KeepAlive (rpdType);
		}

#pragma warning disable 0169
		// Cached callback delegate; it stays null until the handler getter below is first called,
		// then is reused.
		static Delegate? cb_addAdditionalValueToTransformedData_IF;
#pragma warning restore 0169

		// Named in the Register attribute of AddAdditionalValueToTransformedData; the runtime
		// calls it when registering native methods for a managed subclass. CreateDelegate wraps
		// the callback so that managed exceptions are marshalled instead of crossing the JNI
		// boundary raw.
		static Delegate GetAddAdditionalValueToTransformedData_IFHandler ()
		{
			if (cb_addAdditionalValueToTransformedData_IF == null)
				cb_addAdditionalValueToTransformedData_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_AddAdditionalValueToTransformedData_IF);
			return cb_addAdditionalValueToTransformedData_IF;
		}

		// Entry point Java calls with the JNI environment and its own this reference; the managed
		// wrapper is looked up without taking ownership of that reference.
		static void n_AddAdditionalValueToTransformedData_IF (IntPtr jnienv, IntPtr native__this, int index, float fractionNeeded)
		{
			global::SciChart.Charting.Visuals.Animations.SweepXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.SweepXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual in C#, so a Java call with index 3 and fraction 0.5 reaches the
			// most-derived managed override with those same values.
			__this.AddAdditionalValueToTransformedData (index, fractionNeeded);
		}

#pragma warning disable 0169
		// Same lazy cache, for the single-int addValueToTransformedData callback.
		static Delegate? cb_addValueToTransformedData_I;
#pragma warning restore 0169

		static Delegate GetAddValueToTransformedData_IHandler ()
		{
			if (cb_addValueToTransformedData_I == null)
				cb_addValueToTransformedData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddValueToTransformedData_I);
			return cb_addValueToTransformedData_I;
		}

		static void n_AddValueToTransformedData_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			// Looks up the managed peer; the null-forgiving operator assumes Java only calls this
			// on objects that already have one.
			global::SciChart.Charting.Visuals.Animations.SweepXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.SweepXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddValueToTransformedData (index);
		}

		// Overridable hook taking an index and a fraction. The base body forwards both to Java, so
		// an override that calls base still gets the Java behaviour.
		[global::Android.Runtime.Register ("addAdditionalValueToTransformedData", "(IF)V", "GetAddAdditionalValueToTransformedData_IFHandler")]
		protected virtual unsafe void AddAdditionalValueToTransformedData (int index, float fractionNeeded)
		{
			// The id joins method name and JNI signature: "(IF)V" means int and float in, void
			// out. The member table caches the resolved method ID under this key.
			const string __id = "addAdditionalValueToTransformedData.(IF)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (fractionNeeded);
			// The runtime picks virtual or non-virtual dispatch here; when a managed override
			// calls base, the non-virtual path reaches the Java body instead of looping back into
			// managed code.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Single-index counterpart of the hook above, forwarded the same way with the signature
		// "(I)V".
		[global::Android.Runtime.Register ("addValueToTransformedData", "(I)V", "GetAddValueToTransformedData_IHandler")]
		protected virtual unsafe void AddValueToTransformedData (int index)
		{
			const string __id = "addValueToTransformedData.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/method[@name='applyTransformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("applyTransformation", "()V", "")]
		protected sealed override unsafe void ApplyTransformation ()
		{
			// Sealed and registered with an empty handler name, so Java never calls back into
			// managed code for applyTransformation.
			const string __id = "applyTransformation.()V";
			// A non-virtual call always runs this Java class's own applyTransformation, bypassing
			// any Java subclass override; null stands for the empty argument list.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/method[@name='discardTransformation' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_discardTransformation;
#pragma warning restore 0169

		// Handler for discardTransformation, which stays overridable at this level;
		// SweepXyyTransformation seals it later.
		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.SweepXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.SweepXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed override of DiscardTransformation runs when Java
			// discards the transformation.
			__this.DiscardTransformation ();
		}

		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			// Passing null as the argument array is how a parameterless Java method is invoked.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("onAnimationStart", "(F)V", "")]
		public sealed override unsafe void OnAnimationStart (float initialValue)
		{
			// Public and sealed: the initial value is sent to Java as a float, and no managed
			// subclass can intercept the start of the animation.
			const string __id = "onAnimationStart.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initialValue);
			// Non-virtual, so this Java class's onAnimationStart runs even if a Java subclass
			// overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/method[@name='onInternalRenderPassDataChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "")]
		protected sealed override unsafe void OnInternalRenderPassDataChanged ()
		{
			// Sealed like ApplyTransformation: the data-changed notification always runs this Java
			// class's body, and no managed callback is registered for it.
			const string __id = "onInternalRenderPassDataChanged.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/method[@name='prepareDataToTransformation' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_prepareDataToTransformation;
#pragma warning restore 0169

		// Handler getter for the overridable prepare step; SweepXyyTransformation drops it by
		// sealing that override.
		static Delegate GetPrepareDataToTransformationHandler ()
		{
			if (cb_prepareDataToTransformation == null)
				cb_prepareDataToTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareDataToTransformation);
			return cb_prepareDataToTransformation;
		}

		static void n_PrepareDataToTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.SweepXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.SweepXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareDataToTransformation ();
		}

		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "GetPrepareDataToTransformationHandler")]
		protected virtual unsafe void PrepareDataToTransformation ()
		{
			const string __id = "prepareDataToTransformation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyTransformation']/method[@name='saveOriginalData' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate? cb_saveOriginalData;
#pragma warning restore 0169

		// Handler for saveOriginalData, cached in the same lazy way.
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.SweepXyTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.SweepXyTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveOriginalData ();
		}

		[global::Android.Runtime.Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	/// <c>com.scichart.charting.visuals.animations.SweepXyyTransformation</c>.
	/// <para tag="java-type-parameters">
	/// <para tag="type-parameter">T extends com.scichart.charting.visuals.renderableSeries.data.XyyRenderPassData</para>
	/// </para>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyyTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/SweepXyyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyyRenderPassData"})]
	public class SweepXyyTransformation : global::SciChart.Charting.Visuals.Animations.SweepXyTransformation {
		// Separate table for the derived Java class. The overrides below resolve their method IDs
		// here, while inherited members such as AddValueToTransformedData keep using the base
		// table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/SweepXyyTransformation", typeof (SweepXyyTransformation));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JNI peer-member descriptor for this instance's type.</summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference, passing ownership handling straight to the base
		// wrapper constructor.
		protected SweepXyyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyyTransformation']/constructor[@name='SweepXyyTransformation' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe SweepXyyTransformation (global::Java.Lang.Class? rpdType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained base constructor only wraps a handle and binds nothing for IntPtr.Zero,
			// so exactly one Java object, of this class or of a managed subclass, is created
			// below.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// Same null handling as the base constructor: a null class becomes a null JNI
			// reference.
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			// The table is this class's own, so the "(Ljava/lang/Class;F)V"-free signature
			// "(Ljava/lang/Class;)V" resolves to the derived Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			// Keeps rpdType alive until both JNI calls that read its handle are done.
			GC.KeepAlive (rpdType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyyTransformation']/method[@name='discardTransformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("discardTransformation", "()V", "")]
		protected sealed override unsafe void DiscardTransformation ()
		{
			// Sealed here with an empty handler name even though the base left it overridable: a
			// managed subclass of this type cannot take over discardTransformation, and the call
			// always runs this Java class's body.
			const string __id = "discardTransformation.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyyTransformation']/method[@name='prepareDataToTransformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prepareDataToTransformation", "()V", "")]
		protected sealed override unsafe void PrepareDataToTransformation ()
		{
			// The prepare step is sealed the same way and always runs the derived Java
			// implementation.
			const string __id = "prepareDataToTransformation.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='SweepXyyTransformation']/method[@name='saveOriginalData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("saveOriginalData", "()V", "")]
		protected sealed override unsafe void SaveOriginalData ()
		{
			// The save step is sealed too, so of the inherited hooks only the two value-adding
			// methods stay open to managed subclasses.
			const string __id = "saveOriginalData.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
