/*
 * Exposes the Java class com/scichart/core/AttachableServiceContainer to managed code.
 * Constructing it creates a Java object, and IsAttached, AttachTo and Detach forward to
 * isAttached, attachTo and detach over JNI. Each call finds its Java method through the static
 * _members table, keyed by a name-plus-signature string such as "detach.()V". The internal
 * constructor instead wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core']/class[@name='AttachableServiceContainer']"
	[global::Android.Runtime.RegisterAttribute ("com/scichart/core/AttachableServiceContainer", DoNotGenerateAcw=true)]
	public sealed class AttachableServiceContainer : global::SciChart.Core.ServiceContainer, global::SciChart.Core.Framework.IAttachable {

		internal static IntPtr class_ref {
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

		internal AttachableServiceContainer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AttachableServiceContainer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means base construction has already bound this peer to a Java
			// object, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated first and its local reference becomes this peer's
			// handle. Only then does FinishCreateInstance run the ()V constructor on that same
			// object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/class[@name='AttachableServiceContainer']/method[@name='isAttached' and count(parameter)=0]"
		public unsafe bool IsAttached {
			[global::Android.Runtime.RegisterAttribute ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/class[@name='AttachableServiceContainer']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[global::Android.Runtime.RegisterAttribute ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "")]
		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer parentServiceContainer)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null parent reaches Java as null. A non-null parent must be a Java.Lang.Object, or
			// this cast throws InvalidCastException.
			__args [0] = new JniArgumentValue (parentServiceContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) parentServiceContainer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the parent wrapper reachable until the Java call has returned, so its handle
			// is not released mid-call.
			GC.KeepAlive (parentServiceContainer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core']/class[@name='AttachableServiceContainer']/method[@name='detach' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("detach", "()V", "")]
		public unsafe void Detach ()
		{
			const string __id = "detach.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/AttachableServiceContainer", typeof (AttachableServiceContainer));
	}
}
