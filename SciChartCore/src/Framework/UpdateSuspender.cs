/*
 * Wraps the Java UpdateSuspender, a disposable object built around an ISuspendable target. The
 * constructor creates the Java object for that target. IsSuspended, ResumeTargetOnClose and
 * Dispose forward to its instance methods. The static GetIsSuspended and Using pass handles
 * straight to Java static methods. Because the class is sealed, every call goes directly to Java
 * with no managed override in between.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Core.Framework {
	[global::Android.Runtime.Register ("com/scichart/core/framework/UpdateSuspender", DoNotGenerateAcw=true)]
	public sealed partial class UpdateSuspender : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Core.Framework.IUpdateSuspender {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the handle of an existing Java object; it is internal, so only the binding layer
		/// creates peers this way.
		/// </summary>
		internal UpdateSuspender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/scichart/core/framework/ISuspendable;)V", "")]
		public unsafe UpdateSuspender (global::SciChart.Core.Framework.ISuspendable target) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/scichart/core/framework/ISuspendable;)V";

			// Skips creation when this peer is already bound to a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null target is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the target wrapper reachable until the Java constructor returns.
			global::System.GC.KeepAlive (target);
		}

		public unsafe bool IsSuspended {
			[Register ("isSuspended", "()Z", "GetIsSuspendedHandler")]
			get {
				const string __id = "isSuspended.()Z";
				// Abstract invocation makes a plain virtual JNI call on the Java object.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool ResumeTargetOnClose {
			[Register ("getResumeTargetOnClose", "()Z", "GetGetResumeTargetOnCloseHandler")]
			get {
				const string __id = "getResumeTargetOnClose.()Z";
				// Non-virtual calls bind directly to UpdateSuspender's own Java getter and setter;
				// the class is sealed, so there is no managed override to reach.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setResumeTargetOnClose", "(Z)V", "GetSetResumeTargetOnClose_ZHandler")]
			set {
				const string __id = "setResumeTargetOnClose.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("dispose", "()V", "")]
		public override unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			// Overrides the managed Dispose with a direct call to the Java dispose method of this
			// object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("getIsSuspended", "(Lcom/scichart/core/framework/ISuspendable;)Z", "")]
		public static unsafe bool GetIsSuspended (global::SciChart.Core.Framework.ISuspendable target)
		{
			const string __id = "getIsSuspended.(Lcom/scichart/core/framework/ISuspendable;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			// Static call with no instance, so only the target's handle is sent, and a null target
			// is sent as a null reference.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			global::System.GC.KeepAlive (target);
			return __rm;
		}

		[Register ("using", "(Lcom/scichart/core/framework/ISuspendable;Ljava/lang/Runnable;)V", "")]
		public static unsafe void Using (global::SciChart.Core.Framework.ISuspendable suspendable, global::Java.Lang.IRunnable runnable)
		{
			const string __id = "using.(Lcom/scichart/core/framework/ISuspendable;Ljava/lang/Runnable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((suspendable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suspendable).Handle);
			__args [1] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			// Both handles are passed in parameter order, and the two KeepAlive calls that follow
			// hold their wrappers until Java returns.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			global::System.GC.KeepAlive (suspendable);
			global::System.GC.KeepAlive (runnable);
		}

		/// <summary>
		/// JNI class name and managed type used for every lookup in this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/UpdateSuspender", typeof (UpdateSuspender));
	}
}
