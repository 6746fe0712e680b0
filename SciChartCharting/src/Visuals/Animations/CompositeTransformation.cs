/*
 * Exposes the Java CompositeTransformation class, which is built from an array of
 * IRenderPassDataTransformation objects and implements both IRenderPassDataTransformation and
 * IAttachable. Calls run in two directions. A C# call to a virtual member goes through _members to
 * the Java method. When a managed subclass overrides a member, a Java call reaches the matching
 * static n_ method instead, which finds the C# wrapper and calls the virtual member so the
 * override runs. Each Get...Handler creates that callback delegate once and caches it in its
 * static cb_ field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/animations/CompositeTransformation", DoNotGenerateAcw=true)]
	public class CompositeTransformation : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation, global::SciChart.Core.Framework.IAttachable {
		/// <summary>
		/// Holds the Java class name and managed type and caches each Java method ID by its
		/// name-and-signature key for every constructor and member below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/CompositeTransformation", typeof (CompositeTransformation));
		/// <summary>
		/// JNI handle of this Java class; it hides the class_ref inherited from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding stops
		/// at; the interop layer compares them with the runtime type to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists.
		/// </summary>
		protected CompositeTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([Lcom/scichart/charting/visuals/animations/IRenderPassDataTransformation;)V", "")]
		public unsafe CompositeTransformation (params global::SciChart.Charting.Visuals.Animations.IRenderPassDataTransformation[] transformations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set Handle means Java created the object and activated this peer for it,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The managed array is copied into a new Java array of the transformations' handles,
			// because JNI cannot pass a C# array; with no arguments the params array is empty, not
			// null.
			IntPtr native_transformations = JNIEnv.NewArray (transformations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transformations);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/scichart/charting/visuals/animations/IRenderPassDataTransformation;)V", GetType (), __args);
				// For a managed subclass the Java constructor runs only in FinishCreateInstance,
				// after the handle has been bound, so Java callbacks during construction can reach
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/scichart/charting/visuals/animations/IRenderPassDataTransformation;)V", this, __args);
			} finally {
				if (transformations != null) {
					// Copies the Java array's elements back into the managed array, then frees the
					// local reference to the Java array so it does not pile up in the JNI frame.
					JNIEnv.CopyArray (native_transformations, transformations);
					JNIEnv.DeleteLocalRef (native_transformations);
					// Keeps the managed array and its elements reachable until the Java array has
					// been built and copied back.
					GC.KeepAlive (transformations);
				}
			}
		}

		static Delegate cb_isAttached;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsAttached names this method; the runtime calls it when it
		/// registers native methods for a managed subclass's Java class, and it creates the
		/// delegate on the first request only.
		/// </summary>
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference Java lends for this call,
			// so the wrapper must not take it over or free it.
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAttached;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					// For an exact CompositeTransformation the call dispatches virtually in Java;
					// for a managed subclass it goes nonvirtually to this Java class's method, so
					// an override that calls base runs the Java implementation instead of coming
					// back through n_IsAttached into itself.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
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

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The services argument is wrapped without taking over Java's reference, so a null
			// reference reaches AttachTo as null.
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null container reaches Java as null; the cast to Java.Lang.Object gives access
				// to the handle behind the interface.
				__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the services wrapper reachable until the Java call returns, so its
				// reference is not freed while the raw handle is in use.
				GC.KeepAlive (services);
			}
		}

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
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the other n_ callbacks, this calls the virtual C# method, so a managed
			// subclass's override of Detach handles calls that start in Java.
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
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static Delegate cb_onAnimationStart_F;
#pragma warning disable 0169
		static Delegate GetOnAnimationStart_FHandler ()
		{
			if (cb_onAnimationStart_F == null)
				cb_onAnimationStart_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnAnimationStart_F);
			return cb_onAnimationStart_F;
		}

		/// <summary>
		/// The float from Java reaches the C# method unchanged, so an initial value of 0.25f
		/// arrives as 0.25f.
		/// </summary>
		static void n_OnAnimationStart_F (IntPtr jnienv, IntPtr native__this, float initialValue)
		{
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStart (initialValue);
		}
#pragma warning restore 0169

		[Register ("onAnimationStart", "(F)V", "GetOnAnimationStart_FHandler")]
		public virtual unsafe void OnAnimationStart (float initialValue)
		{
			const string __id = "onAnimationStart.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed as a JNI jfloat with signature (F)V; the C# side does no
				// range check.
				__args [0] = new JniArgumentValue (initialValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onRenderPassDataChanged;
#pragma warning disable 0169
		static Delegate GetOnRenderPassDataChangedHandler ()
		{
			if (cb_onRenderPassDataChanged == null)
				cb_onRenderPassDataChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderPassDataChanged);
			return cb_onRenderPassDataChanged;
		}

		static void n_OnRenderPassDataChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderPassDataChanged ();
		}
#pragma warning restore 0169

		[Register ("onRenderPassDataChanged", "()V", "GetOnRenderPassDataChangedHandler")]
		public virtual unsafe void OnRenderPassDataChanged ()
		{
			const string __id = "onRenderPassDataChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setCurrentProgress_F;
#pragma warning disable 0169
		static Delegate GetSetCurrentProgress_FHandler ()
		{
			if (cb_setCurrentProgress_F == null)
				cb_setCurrentProgress_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCurrentProgress_F);
			return cb_setCurrentProgress_F;
		}

		static void n_SetCurrentProgress_F (IntPtr jnienv, IntPtr native__this, float currentProgress)
		{
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's float progress goes straight to the virtual SetCurrentProgress, where a
			// managed override can see every progress step Java reports.
			__this.SetCurrentProgress (currentProgress);
		}
#pragma warning restore 0169

		[Register ("setCurrentProgress", "(F)V", "GetSetCurrentProgress_FHandler")]
		public virtual unsafe void SetCurrentProgress (float currentProgress)
		{
			const string __id = "setCurrentProgress.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed as given, so setting 0.5f sends 0.5f to the Java
				// setCurrentProgress.
				__args [0] = new JniArgumentValue (currentProgress);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_transform;
#pragma warning disable 0169
		static Delegate GetTransformHandler ()
		{
			if (cb_transform == null)
				cb_transform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Transform);
			return cb_transform;
		}

		static void n_Transform (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.Animations.CompositeTransformation __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Animations.CompositeTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java call to transform lands here and runs the C# Transform, which without an
			// override calls the Java method again through the nonvirtual path.
			__this.Transform ();
		}
#pragma warning restore 0169

		[Register ("transform", "()V", "GetTransformHandler")]
		public virtual unsafe void Transform ()
		{
			const string __id = "transform.()V";
			try {
				// Goes through the same virtual or nonvirtual choice as the other members, so a
				// managed override that calls base.Transform() reaches this class's Java
				// transform.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
