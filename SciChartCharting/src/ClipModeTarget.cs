/*
 * Wraps the Java enum com/scichart/charting/ClipModeTarget for C#. Its three constants, DataRange,
 * MaximumRange and VisibleRangeLimit, are fetched from Java static fields on every property read
 * and are not cached. ValueOf and Values call the Java static methods of the same names through
 * the shared peer-members object declared below.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting {
	[global::Android.Runtime.Register ("com/scichart/charting/ClipModeTarget", DoNotGenerateAcw=true)]
	public sealed class ClipModeTarget : global::Java.Lang.Enum {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/ClipModeTarget", typeof (ClipModeTarget));

		[Register ("DataRange")]
		public static global::SciChart.Charting.ClipModeTarget DataRange {
			get {
				// Each read crosses into Java. Code that reads a constant often can store the
				// result in a local variable instead.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipModeTarget> (_members.StaticFields.GetObjectValue ("DataRange.Lcom/scichart/charting/ClipModeTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MaximumRange")]
		public static global::SciChart.Charting.ClipModeTarget MaximumRange {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipModeTarget> (_members.StaticFields.GetObjectValue ("MaximumRange.Lcom/scichart/charting/ClipModeTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VisibleRangeLimit")]
		public static global::SciChart.Charting.ClipModeTarget VisibleRangeLimit {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipModeTarget> (_members.StaticFields.GetObjectValue ("VisibleRangeLimit.Lcom/scichart/charting/ClipModeTarget;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding is registered for, taken from the same peer-members
		/// object as the field and method lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ClipModeTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/ClipModeTarget;", "")]
		public static unsafe global::SciChart.Charting.ClipModeTarget ValueOf (string name)
		{
			// Java needs its own string object, so the managed name is copied into a new local
			// reference before the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the name exactly, so the text must spell the Java
				// constant as it is written, for example "DataRange".
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/ClipModeTarget;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipModeTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/scichart/charting/ClipModeTarget;", "")]
		public static unsafe global::SciChart.Charting.ClipModeTarget[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/ClipModeTarget;", null);
			// GetArray turns the Java array into a managed array of ClipModeTarget wrappers and
			// takes over the local reference that values returned.
			return (global::SciChart.Charting.ClipModeTarget[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.ClipModeTarget));
		}

	}
}
