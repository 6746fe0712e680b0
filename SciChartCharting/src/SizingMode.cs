/*
 * Binds the Java enum com/scichart/charting/SizingMode, whose two constants are Absolute and
 * Relative, for use from C#. The properties read Java static fields through the shared
 * peer-members object. ValueOf and Values forward to the Java enum's own static methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting {
	[global::Android.Runtime.Register ("com/scichart/charting/SizingMode", DoNotGenerateAcw=true)]
	public sealed class SizingMode : global::Java.Lang.Enum {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/SizingMode", typeof (SizingMode));

		[Register ("Absolute")]
		public static global::SciChart.Charting.SizingMode Absolute {
			get {
				// GetObject wraps the field's local reference as a SizingMode and takes ownership
				// of it, so the reference is not freed separately here.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.SizingMode> (_members.StaticFields.GetObjectValue ("Absolute.Lcom/scichart/charting/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Relative")]
		public static global::SciChart.Charting.SizingMode Relative {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.SizingMode> (_members.StaticFields.GetObjectValue ("Relative.Lcom/scichart/charting/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SizingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/SizingMode;", "")]
		public static unsafe global::SciChart.Charting.SizingMode ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The string argument is passed as its JNI handle. The returned reference becomes
				// the wrapper's responsibility on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/SizingMode;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.SizingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/scichart/charting/SizingMode;", "")]
		public static unsafe global::SciChart.Charting.SizingMode[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/SizingMode;", null);
			// The cast works because GetArray builds its elements as the SizingMode type passed to
			// it.
			return (global::SciChart.Charting.SizingMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.SizingMode));
		}

	}
}
