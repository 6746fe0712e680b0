/*
 * Binds a managed abstract message type to a Java class through the Xamarin.Android JNI bridge, so
 * derived messages carry a Java sender object. A static peer-members table, built from the Java
 * class name, supplies the class handle, threshold type and method dispatch used by the
 * constructor and the Sender getter. The protected constructor creates the Java peer only when no
 * handle exists yet. Sender calls the Java getter nonvirtually and wraps the result as a managed
 * object.
 */
using System;

namespace SciChart.Core.Utility.Messaging
{
	/// <summary>
	/// <para>Base class for messages. Derive from this class to create your own details. </para>
	/// </summary>
	/// <java-name>
	/// com/scichart/core/utility/messaging/MessageBase
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/MessageBase", DoNotGenerateAcw=true)]
	public abstract class MessageBase : global::Java.Lang.Object, global::SciChart.Core.Utility.Messaging.IMessage
	{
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

		protected MessageBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected unsafe MessageBase (global::Java.Lang.Object sender)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((sender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
			// The Java object is allocated first, its local reference handed to this wrapper, and
			// only then the Java constructor is run with the sender argument.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
		}

		public unsafe global::Java.Lang.Object Sender {
			[global::Android.Runtime.Register ("getSender", "()Ljava/lang/Object;", "GetGetSenderHandler")]
			get {
				const string __id = "getSender.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over and release the local
				// reference from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/core/utility/messaging/MessageBase", typeof (MessageBase));
	}
}
