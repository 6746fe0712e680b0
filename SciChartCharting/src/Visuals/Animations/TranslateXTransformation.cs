/*
 * Exposes a Java chart-animation transformation to C#. A caller builds it from a render-pass-data
 * class and an offset, reads the offset back, and lets Java's lifecycle calls (save original data,
 * apply, discard, react to a data change) reach managed overrides. Each lifecycle step has two
 * parts: a protected override that calls the Java method through the cached peer members, and a
 * static n_ entry point. Java reaches the n_ entry point through a lazily built delegate, and it
 * finds the managed peer and calls that override. The constructor must bind the Java handle first,
 * since every member call goes through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace SciChart.Charting.Visuals.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateXTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XSeriesRenderPassData"})]
	public class TranslateXTransformation : global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation {
		// Binds this type to its Java class by name and caches the class reference and method IDs,
		// which each call below looks up by its "name.signature" string. It is declared new so
		// lookups resolve against this Java class, not the base class's table.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/TranslateXTransformation", typeof (TranslateXTransformation));

		// Raw JNI handle of the Java class, read from the shared peer members instead of being
		// looked up again.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Threshold class and type tell the base object plumbing which Java class and managed type
		// this binding stands for, so it can tell a plain wrapper from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one. The ownership value says whether
		// this wrapper takes over the passed reference.
		protected TranslateXTransformation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']/constructor[@name='TranslateXTransformation' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;F)V", "")]
		public unsafe TranslateXTransformation (global::Java.Lang.Class rpdType, float offset) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: a java.lang.Class then a float, returning void.
			const string __id = "(Ljava/lang/Class;F)V";

			// A handle is already set when a more-derived constructor or activation from Java has
			// created the Java object; creating another here would leave one unbound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go in signature order; a null rpdType is passed as a null JNI
				// reference instead of throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rpdType == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
				__args [1] = new JniArgumentValue (offset);
				// For a managed subclass the Java object is allocated first and its Java
				// constructor runs in FinishCreateInstance, after SetHandle has bound the peer, so
				// Java calls made during construction can find it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps rpdType reachable until the JNI calls that use its handle finish, so a
				// collection cannot release that handle mid-call.
				global::System.GC.KeepAlive (rpdType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']/method[@name='getOffset' and count(parameter)=0]"
		public unsafe float Offset {
			// The getter calls Java's getOffset on this class nonvirtually, so a Java subclass
			// override of getOffset is not reached through this property.
			[global::Android.Runtime.Register ("getOffset", "()F", "GetGetOffsetHandler")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getOffset.()F", this, null);
			}
		}

		// Cached delegate for the applyTransformation call from Java; it stays null until the
		// runtime first asks for the handler named in the Register attribute below.
		static Delegate cb_applyTransformation;
#pragma warning disable 0169
		// Builds the delegate once and reuses it; the wrapper turns the raw JNI call into a
		// managed one.
		static Delegate GetApplyTransformationHandler ()
		{
			if (cb_applyTransformation == null)
				cb_applyTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ApplyTransformation);
			return cb_applyTransformation;
		}

		// Runs when Java calls applyTransformation on an object backed by a managed subclass. It
		// finds the existing managed peer without taking ownership of the reference, then
		// dispatches to the possibly overridden method.
		static void n_ApplyTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']/method[@name='applyTransformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("applyTransformation", "()V", "GetApplyTransformationHandler")]
		protected override unsafe void ApplyTransformation ()
		{
			// If the instance is a managed subclass, the virtual invoke calls this Java class's
			// implementation directly, so an override that calls base does not loop back into
			// itself; otherwise Java dispatches normally.
			const string __id = "applyTransformation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Same lazy-delegate pattern, here for discardTransformation.
		static Delegate cb_discardTransformation;
#pragma warning disable 0169
		static Delegate GetDiscardTransformationHandler ()
		{
			if (cb_discardTransformation == null)
				cb_discardTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardTransformation);
			return cb_discardTransformation;
		}

		// Java's discardTransformation calls land here and run the managed DiscardTransformation
		// on the existing peer.
		static void n_DiscardTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DiscardTransformation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']/method[@name='discardTransformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected override unsafe void DiscardTransformation ()
		{
			const string __id = "discardTransformation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate cache for the data-changed callback, filled on first request.
		static Delegate cb_onInternalRenderPassDataChanged;
#pragma warning disable 0169
		static Delegate GetOnInternalRenderPassDataChangedHandler ()
		{
			if (cb_onInternalRenderPassDataChanged == null)
				cb_onInternalRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInternalRenderPassDataChanged);
			return cb_onInternalRenderPassDataChanged;
		}

		// Routes Java's onInternalRenderPassDataChanged into the managed override, so a subclass
		// can react to new render-pass data.
		static void n_OnInternalRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnInternalRenderPassDataChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']/method[@name='onInternalRenderPassDataChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected override unsafe void OnInternalRenderPassDataChanged ()
		{
			const string __id = "onInternalRenderPassDataChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate cache for saveOriginalData, filled on first request.
		static Delegate cb_saveOriginalData;
#pragma warning disable 0169
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		// Routes Java's saveOriginalData into the managed override.
		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.TranslateXTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.TranslateXTransformation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SaveOriginalData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXTransformation']/method[@name='saveOriginalData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected override unsafe void SaveOriginalData ()
		{
			const string __id = "saveOriginalData.()V";
			try {
				// Base call from a managed override ends here and runs the Java implementation of
				// this class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
