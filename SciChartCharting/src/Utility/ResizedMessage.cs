/*
 * Managed peer of the Java ResizedMessage, a logged message that records its sender. The internal
 * constructor wraps an existing Java handle. The public constructor creates a new Java object in
 * three steps: StartCreateInstance allocates it, SetHandle binds it to this peer, and
 * FinishCreateInstance runs the Java constructor with the sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Utility
{
	[global::Android.Runtime.Register ("com/scichart/charting/utility/ResizedMessage", DoNotGenerateAcw=true)]
	public sealed class ResizedMessage : global::SciChart.Core.Utility.Messaging.LoggedMessageBase {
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

		internal ResizedMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe ResizedMessage (global::Java.Lang.Object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			// Keeps sender reachable until the Java constructor has run, so the handle stored in
			// __args stays valid.
			GC.KeepAlive (sender);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/utility/ResizedMessage", typeof (ResizedMessage));
	}
}
