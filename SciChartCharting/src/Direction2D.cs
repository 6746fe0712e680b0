/*
 * Binds the Java enum com/scichart/charting/Direction2D, which has three constants: XDirection,
 * YDirection and XyDirection. Each static property reads the matching Java static field and wraps
 * the reference it gets back. ValueOf turns a constant name into its wrapper, and Values returns
 * every constant in the order Java declares them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting {
	[global::Android.Runtime.Register ("com/scichart/charting/Direction2D", DoNotGenerateAcw=true)]
	public sealed class Direction2D : global::Java.Lang.Enum {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/Direction2D", typeof (Direction2D));

		[Register ("XDirection")]
		public static global::SciChart.Charting.Direction2D XDirection {
			get {
				// The descriptor after the dot, Lcom/scichart/charting/Direction2D;, is the JNI
				// type of the field. If it does not match the Java declaration, the lookup fails.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (_members.StaticFields.GetObjectValue ("XDirection.Lcom/scichart/charting/Direction2D;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("XyDirection")]
		public static global::SciChart.Charting.Direction2D XyDirection {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (_members.StaticFields.GetObjectValue ("XyDirection.Lcom/scichart/charting/Direction2D;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YDirection")]
		public static global::SciChart.Charting.Direction2D YDirection {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (_members.StaticFields.GetObjectValue ("YDirection.Lcom/scichart/charting/Direction2D;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a reference that Java already holds. The internal access keeps callers from
		/// forging new directions.
		/// </summary>
		internal Direction2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/Direction2D;", "")]
		public static unsafe global::SciChart.Charting.Direction2D ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The one-slot argument buffer lives on the stack and so is only valid for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/Direction2D;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/scichart/charting/Direction2D;", "")]
		public static unsafe global::SciChart.Charting.Direction2D[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/Direction2D;", null);
			// Values takes no arguments, which is why null is passed above in place of an argument
			// buffer.
			return (global::SciChart.Charting.Direction2D[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Direction2D));
		}

	}
}
