/*
 * Exposes a Java enum to .NET through JNI. Each static property reads a named static field of the
 * Java class and wraps the returned reference as a managed peer, while ValueOf and Values call the
 * enum's static methods. Every lookup goes through one shared member table, which resolves the
 * class and member handles by name.
 */
using System;

using Android.Runtime;

namespace SciChart.Data.Model {
	[global::Android.Runtime.Register ("com/scichart/data/model/RangeClipMode", DoNotGenerateAcw=true)]
	public sealed class RangeClipMode : global::Java.Lang.Enum {

		/// <summary>
		/// Shared member table keyed by the Java class name; each field, method and type lookup
		/// below resolves through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/model/RangeClipMode", typeof (RangeClipMode));

		[global::Android.Runtime.Register ("Max")]
		public static SciChart.Data.Model.RangeClipMode Max {
			get {
				// The key pairs the field name with its JNI type signature; TransferLocalRef gives
				// ownership of the local reference to GetObject.
				return global::Java.Lang.Object.GetObject<SciChart.Data.Model.RangeClipMode> (_members.StaticFields.GetObjectValue ("Max.Lcom/scichart/data/model/RangeClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Min")]
		public static SciChart.Data.Model.RangeClipMode Min {
			get {
				return global::Java.Lang.Object.GetObject<SciChart.Data.Model.RangeClipMode> (_members.StaticFields.GetObjectValue ("Min.Lcom/scichart/data/model/RangeClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MinMax")]
		public static SciChart.Data.Model.RangeClipMode MinMax {
			get {
				return global::Java.Lang.Object.GetObject<SciChart.Data.Model.RangeClipMode> (_members.StaticFields.GetObjectValue ("MinMax.Lcom/scichart/data/model/RangeClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells who owns the
		/// reference.
		/// </summary>
		internal RangeClipMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/data/model/RangeClipMode;", "")]
		public static unsafe global::SciChart.Data.Model.RangeClipMode ValueOf (string name)
		{
			// Creates a Java string local reference that the finally block deletes, even if the
			// call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// The key pairs the method name with its signature, which takes one String and
				// returns the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/data/model/RangeClipMode;", __args);
				return global::Java.Lang.Object.GetObject<SciChart.Data.Model.RangeClipMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/data/model/RangeClipMode;", "")]
		public static unsafe global::SciChart.Data.Model.RangeClipMode[] Values ()
		{
			// The Java array from values() is converted to a managed array of wrappers, taking
			// over its local reference.
			return (global::SciChart.Data.Model.RangeClipMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/data/model/RangeClipMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Data.Model.RangeClipMode));
		}

	}
}
