/*
 * Passes a library name to a static Java method through JNI. The managed string is turned into a
 * Java string for the call, and that reference is freed afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/NativeLibraryHelper", DoNotGenerateAcw=true)]
	public sealed class NativeLibraryHelper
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

		internal NativeLibraryHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeLibraryHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='NativeLibraryHelper']/method[@name='tryLoadLibrary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tryLoadLibrary", "(Ljava/lang/String;)V", "")]
		public static unsafe void TryLoadLibrary (string nativeLibrary)
		{
			// Creates a JNI local reference to a new Java string. A null name becomes a zero
			// handle, so Java receives null.
			IntPtr native_nativeLibrary = JNIEnv.NewString (nativeLibrary);
			const string __id = "tryLoadLibrary.(Ljava/lang/String;)V";
			try {
				// The one-element argument array lives on the stack and is valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nativeLibrary);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even when the Java call throws, so the local string reference is released
				// rather than left in the local reference table.
				JNIEnv.DeleteLocalRef (native_nativeLibrary);
			}
		}
		/// <summary>
		/// Method lookups are keyed by strings of the form name.(signature)return, as in __id
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/NativeLibraryHelper", typeof (NativeLibraryHelper));
	}
}
