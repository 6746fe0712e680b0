/*
 * Managed peer of the Java ZoomExtentsMessage, built the same way as the other logged messages. It
 * has two public constructors, and the JNI signature each one passes selects the matching Java
 * constructor. The sender-only constructor uses "(Ljava/lang/Object;)V", and the sender-plus-flag
 * constructor uses "(Ljava/lang/Object;Z)V". IsZoomYOnly reads the flag back from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Utility
{
	[global::Android.Runtime.Register ("com/scichart/charting/utility/ZoomExtentsMessage", DoNotGenerateAcw=true)]
	public sealed class ZoomExtentsMessage : global::SciChart.Core.Utility.Messaging.LoggedMessageBase {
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

		internal ZoomExtentsMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe ZoomExtentsMessage (global::Java.Lang.Object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, construction stops here instead of
			// creating another one.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			GC.KeepAlive (sender);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Z)V", "")]
		public unsafe ZoomExtentsMessage (global::Java.Lang.Object sender, bool zoomYOnly) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((sender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
			// The bool is sent as a JNI boolean, which is the Z in the constructor signature.
			__args [1] = new JniArgumentValue (zoomYOnly);
			// The signature string and the number of entries in __args must match a Java
			// constructor; here that is two arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Z)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Z)V", this, __args);
			// Holds sender alive past the Java constructor call, because only its raw handle was
			// placed in __args.
			GC.KeepAlive (sender);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/utility/ZoomExtentsMessage", typeof (ZoomExtentsMessage));

		public unsafe bool IsZoomYOnly {
			[Register ("isZoomYOnly", "()Z", "GetIsZoomYOnlyHandler")]
			get {
				// Calls this class's own isZoomYOnly nonvirtually, passing null because it takes
				// no arguments. Every read crosses JNI, since the value is not cached on the
				// managed side.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isZoomYOnly.()Z", this, null);
			}
		}

	}
}
