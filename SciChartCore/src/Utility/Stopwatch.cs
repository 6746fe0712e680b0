/*
 * Wraps a Java timer object so managed code can start, stop and reset it, and read its elapsed
 * time and running state. Each call is forwarded by JNI to the Java instance bound to this
 * wrapper. An instance comes either from the parameterless constructor, which creates a new Java
 * object, or from StartNew, which wraps the object that a static Java factory returns. Each
 * instance member looks up its Java method through _members and dispatches it virtually on that
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/Stopwatch", DoNotGenerateAcw=true)]
	public sealed class Stopwatch
		: global::Java.Lang.Object {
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

		/// <summary>
		/// Wraps an existing Java object. GetObject in StartNew builds its wrapper through this
		/// constructor.
		/// </summary>
		internal Stopwatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Stopwatch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Stopwatch']/method[@name='getElapsedTime' and count(parameter)=0]"
		public unsafe long ElapsedTime {
			[Register ("getElapsedTime", "()J", "GetGetElapsedTimeHandler")]
			get {
				const string __id = "getElapsedTime.()J";
				// J in the signature is a Java long, returned here as a 64-bit value.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Stopwatch']/method[@name='isRunning' and count(parameter)=0]"
		public unsafe bool IsRunning {
			[Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				const string __id = "isRunning.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Stopwatch']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// InvokeAbstract calls always dispatch virtually, so an override in the Java object's
			// own class is the one that runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Stopwatch']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Stopwatch']/method[@name='startNew' and count(parameter)=0]"
		[Register ("startNew", "()Lcom/scichart/core/utility/Stopwatch;", "")]
		public static unsafe global::SciChart.Core.Utility.Stopwatch StartNew ()
		{
			const string __id = "startNew.()Lcom/scichart/core/utility/Stopwatch;";
			// This is a static call, so no instance is passed. GetObject reuses a wrapper already
			// registered for the returned Java object, or else builds one around the local
			// reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Stopwatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='Stopwatch']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Shared by all instances, and it names the same Java class as the Register attribute on
		/// the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/Stopwatch", typeof (Stopwatch));
	}
}
