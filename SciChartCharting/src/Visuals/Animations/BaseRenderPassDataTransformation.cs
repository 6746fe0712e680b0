/*
 * Exposes the Java class com/scichart/charting/visuals/animations/BaseRenderPassDataTransformation
 * to C# as an abstract peer type that also implements IRenderPassDataTransformation and
 * IAttachable. Calls from C# into Java go through the shared _members table, which finds each Java
 * method or field by the name-and-signature string in its id and passes arguments in
 * JniArgumentValue slots. Calls from Java into C# take the opposite path: a Register attribute
 * names a static Get...Handler method, which caches a delegate to an n_ method that resolves the
 * managed instance and calls the matching member. Managed subclasses supply the four abstract
 * steps, and Java code invokes them through those callbacks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	/// <summary>
	/// DoNotGenerateAcw means no new Java wrapper class is emitted for this type itself, because it
	/// maps onto the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/animations/BaseRenderPassDataTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TRenderPassData extends com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData"})]
	public abstract class BaseRenderPassDataTransformation : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation, global::SciChart.Core.Framework.IAttachable {
		// Every JNI lookup in this class goes through this single table, keyed by the Java class
		// name and this managed type.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/BaseRenderPassDataTransformation", typeof (BaseRenderPassDataTransformation));
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		// binding level represents.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer states whether this peer takes ownership of the
		// given JNI reference.
		protected BaseRenderPassDataTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Creates a new Java instance through the Java constructor that takes a java.lang.Class
		// argument.
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe BaseRenderPassDataTransformation (global::Java.Lang.Class rpdType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rpdType is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
				// GetType() is passed so that, for a managed subclass, the Java object created
				// matches the subclass rather than this abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				// TransferLocalRef hands the local reference returned by the creation call to this
				// peer, which then owns it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body only after SetHandle, so that any callbacks made
				// during construction can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
			}
		}

		// Holds the delegate for the applyTransformation callback; it is built on the first
		// request and reused after that.
		static Delegate cb_applyTransformation;
#pragma warning disable 0169
		static Delegate GetApplyTransformationHandler ()
		{
			if (cb_applyTransformation == null)
				cb_applyTransformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ApplyTransformation);
			return cb_applyTransformation;
		}

		// Java calls this entry point for applyTransformation. DoNotTransfer is used because the
		// JNI references belong to the caller for the duration of the call.
		static void n_ApplyTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyTransformation ();
		}
#pragma warning restore 0169

		// Reads a value held by the Java object. A nonvirtual call always runs the Java base
		// implementation, because no managed override exists.
		public unsafe float CurrentDelta {
			[Register ("getCurrentDelta", "()F", "GetGetCurrentDeltaHandler")]
			get {
				const string __id = "getCurrentDelta.()F";
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		public unsafe float CurrentTransformationValue {
			[Register ("getCurrentTransformationValue", "()F", "GetGetCurrentTransformationValueHandler")]
			get {
				const string __id = "getCurrentTransformationValue.()F";
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Nonvirtual query of the Java object's attached state.
		public unsafe bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Java calls this for attachTo. It wraps both the instance handle and the services handle
		// before dispatching to the virtual AttachTo, so a managed override receives a managed
		// IServiceContainer.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		// Overridable in C#; the Java side reaches an override through the handler named in this
		// attribute.
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				// Virtual invocation dispatches to a Java override when one exists. When the call
				// comes from a managed override calling base, it targets this class's Java method,
				// so the call does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Cached callback delegate for detach, built the same lazy way as the other handlers.
		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
#pragma warning restore 0169

		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			const string __id = "detach.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// The discardTransformation callback has no managed wrapper that calls into Java, because
		// the member is abstract and only Java invokes it.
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
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardTransformation ();
		}
#pragma warning restore 0169

		// Callback plumbing that lets Java's onAnimationEnd reach a managed override of
		// OnAnimationEnd.
		static Delegate cb_onAnimationEnd;
#pragma warning disable 0169
		static Delegate GetOnAnimationEndHandler ()
		{
			if (cb_onAnimationEnd == null)
				cb_onAnimationEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAnimationEnd);
			return cb_onAnimationEnd;
		}

		static void n_OnAnimationEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationEnd ();
		}
#pragma warning restore 0169

		[Register ("onAnimationEnd", "()V", "GetOnAnimationEndHandler")]
		public virtual unsafe void OnAnimationEnd ()
		{
			const string __id = "onAnimationEnd.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// The delegate signature carries an extra float for the initialValue argument.
		static Delegate cb_onAnimationStart_F;
#pragma warning disable 0169
		static Delegate GetOnAnimationStart_FHandler ()
		{
			if (cb_onAnimationStart_F == null)
				cb_onAnimationStart_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnAnimationStart_F);
			return cb_onAnimationStart_F;
		}

		static void n_OnAnimationStart_F (IntPtr jnienv, IntPtr native__this, float initialValue)
		{
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStart (initialValue);
		}
#pragma warning restore 0169

		[Register ("onAnimationStart", "(F)V", "GetOnAnimationStart_FHandler")]
		public virtual unsafe void OnAnimationStart (float initialValue)
		{
			const string __id = "onAnimationStart.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed unchanged as a JNI float argument.
				__args [0] = new JniArgumentValue (initialValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// The Java method onInternalRenderPassDataChanged reaches the abstract
		// OnInternalRenderPassDataChanged through this cached delegate.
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
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInternalRenderPassDataChanged ();
		}
#pragma warning restore 0169

		// Has no callback handler, so a managed subclass cannot override it. It always runs the
		// Java implementation.
		[Register ("onRenderPassDataChanged", "()V", "")]
		public unsafe void OnRenderPassDataChanged ()
		{
			const string __id = "onRenderPassDataChanged.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}


		// Maps directly to the Java instance field renderPassData rather than to getter or setter
		// methods.
		[Register ("renderPassData")]
		protected global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData RenderPassData {
			get {
				// TransferLocalRef lets GetObject take over and release the local reference
				// returned by the field read.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (_members.InstanceFields.GetObjectValue ("renderPassData.Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed value into a fresh local JNI reference so it can be stored
				// in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("renderPassData.Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally, so it is released even if
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Cached callback delegate through which Java invokes the abstract SaveOriginalData.
		static Delegate cb_saveOriginalData;
#pragma warning disable 0169
		static Delegate GetSaveOriginalDataHandler ()
		{
			if (cb_saveOriginalData == null)
				cb_saveOriginalData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveOriginalData);
			return cb_saveOriginalData;
		}

		static void n_SaveOriginalData (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.BaseRenderPassDataTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveOriginalData ();
		}
#pragma warning restore 0169

		// Nonvirtual pass-through that sends the progress value to the Java object unchanged.
		[Register ("setCurrentProgress", "(F)V", "")]
		public unsafe void SetCurrentProgress (float currentProgress)
		{
			const string __id = "setCurrentProgress.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (currentProgress);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Nonvirtual and has no callback handler, so it always runs the Java implementation.
		[Register ("transform", "()V", "")]
		public unsafe void Transform ()
		{
			const string __id = "transform.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Subclasses implement this; Java invokes it through GetApplyTransformationHandler and
		// n_ApplyTransformation.
		[Register ("applyTransformation", "()V", "GetApplyTransformationHandler")]
		protected abstract void ApplyTransformation ();

		// Subclasses implement this; Java invokes it through GetDiscardTransformationHandler and
		// n_DiscardTransformation.
		[Register ("discardTransformation", "()V", "GetDiscardTransformationHandler")]
		protected abstract void DiscardTransformation ();

		// Subclasses implement this; Java invokes it through the handler named in the attribute.
		[Register ("onInternalRenderPassDataChanged", "()V", "GetOnInternalRenderPassDataChangedHandler")]
		protected abstract void OnInternalRenderPassDataChanged ();

		// Subclasses implement this; Java invokes it through GetSaveOriginalDataHandler and
		// n_SaveOriginalData.
		[Register ("saveOriginalData", "()V", "GetSaveOriginalDataHandler")]
		protected abstract void SaveOriginalData ();

	}
}
