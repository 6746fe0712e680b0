/*
 * Binds the Java class com/scichart/core/annotations/Orientation to a managed type that adds no
 * members of its own. The public constructor creates a new Java instance; the internal one wraps
 * an existing reference with the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Scichart.Core.Annotations {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/core/annotations/Orientation", DoNotGenerateAcw=true)]
	public sealed class Orientation : global::Java.Lang.Object {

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

		internal Orientation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Orientation ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, takes its local reference as this peer's handle, then
			// runs the no-argument Java constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/annotations/Orientation", typeof (Orientation));
	}
}
