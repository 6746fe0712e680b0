/*
 * Wraps a Java object that holds a minor and a major step value for an axis, so managed code can
 * create it, read both values and replace them together. Every call crosses JNI through the shared
 * member table in _members: arguments become local JNI references, the Java method runs, and those
 * references are released in a finally block. Both values are typed as Java.Lang.Object, but the
 * JNI signatures require them to be java.lang.Comparable instances. The getters return new managed
 * wrappers over whatever the Java side currently stores.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core.Framework;
using SciChart.Data.Model;

namespace SciChart.Charting.Numerics.DeltaCalculators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='AxisDelta']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/AxisDelta", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
	public class AxisDelta : global::Java.Lang.Object, global::SciChart.Charting.Numerics.DeltaCalculators.IAxisDelta {
		// Method IDs are looked up and cached per Java class in this table. The JNI signatures in
		// the calls below must match the Java class exactly, or the lookup fails at run time.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/deltaCalculators/AxisDelta", typeof (AxisDelta));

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

		// Wraps an existing Java object. The transfer flag decides whether this wrapper takes over
		// the incoming reference or only borrows it.
		protected AxisDelta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='AxisDelta']/constructor[@name='AxisDelta' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[Register (".ctor", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "")]
		public unsafe AxisDelta (global::Java.Lang.Object minorDelta, global::Java.Lang.Object majorDelta) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime has already bound a Java object to this peer, returning here avoids
			// constructing a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Each ToLocalJniHandle creates a JNI local reference. A null argument becomes a zero
			// handle, which Java receives as null.
			var __p0 = JNIEnv.ToLocalJniHandle (minorDelta);
			var __p1 = JNIEnv.ToLocalJniHandle (majorDelta);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				const string __id = "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
				// The runtime type is passed so that a managed subclass gets a Java instance
				// created for that subclass rather than for AxisDelta. SetHandle takes ownership
				// of the new local reference before the Java constructor is finished off.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The finally block releases the local references even when construction throws.
				// KeepAlive stops the argument wrappers from being collected while Java may still
				// be using their objects.
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				GC.KeepAlive (minorDelta);
				GC.KeepAlive (majorDelta);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='AxisDelta']/method[@name='getMajorDelta' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object MajorDelta {
			[Register ("getMajorDelta", "()Ljava/lang/Comparable;", "GetGetMajorDeltaHandler")]
			get {
				const string __id = "getMajorDelta.()Ljava/lang/Comparable;";
				// Nonvirtual call: Java's own getMajorDelta body runs even if a Java subclass
				// overrides it. The returned local reference is handed to the wrapper, which takes
				// ownership of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='AxisDelta']/method[@name='getMinorDelta' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object MinorDelta {
			[Register ("getMinorDelta", "()Ljava/lang/Comparable;", "GetGetMinorDeltaHandler")]
			get {
				const string __id = "getMinorDelta.()Ljava/lang/Comparable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='AxisDelta']/method[@name='setMinorMajorDelta' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[Register ("setMinorMajorDelta", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "")]
		public unsafe void SetMinorMajorDelta (global::Java.Lang.Object minorDelta, global::Java.Lang.Object majorDelta)
		{
			// Both values are sent in a single Java call, so Java never sees a new minor value
			// paired with an old major one. The same rules apply as in the constructor: null
			// becomes Java null, and the local references are freed in finally.
			var __p0 = JNIEnv.ToLocalJniHandle (minorDelta);
			var __p1 = JNIEnv.ToLocalJniHandle (majorDelta);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				const string __id = "setMinorMajorDelta.(Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				GC.KeepAlive (minorDelta);
				GC.KeepAlive (majorDelta);
			}
		}

	}
}
