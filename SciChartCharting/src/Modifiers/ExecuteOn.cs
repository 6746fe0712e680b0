/*
 * Exposes the four constants of a Java enum as static properties, along with its valueOf and
 * values methods. Each property read fetches the Java static field again and converts it to a
 * managed wrapper with GetObject, taking ownership of the returned local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Modifiers {
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/ExecuteOn", DoNotGenerateAcw=true)]
	public sealed class ExecuteOn : global::Java.Lang.Enum {
		[Register ("DoubleTap")]
		public static global::SciChart.Charting.Modifiers.ExecuteOn DoubleTap {
			// Reads the static field through JNI on every access instead of caching the result.
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ExecuteOn> (_members.StaticFields.GetObjectValue ("DoubleTap.Lcom/scichart/charting/modifiers/ExecuteOn;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Fling")]
		public static global::SciChart.Charting.Modifiers.ExecuteOn Fling {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ExecuteOn> (_members.StaticFields.GetObjectValue ("Fling.Lcom/scichart/charting/modifiers/ExecuteOn;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("LongPress")]
		public static global::SciChart.Charting.Modifiers.ExecuteOn LongPress {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ExecuteOn> (_members.StaticFields.GetObjectValue ("LongPress.Lcom/scichart/charting/modifiers/ExecuteOn;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SingleTap")]
		public static global::SciChart.Charting.Modifiers.ExecuteOn SingleTap {
			get { return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ExecuteOn> (_members.StaticFields.GetObjectValue ("SingleTap.Lcom/scichart/charting/modifiers/ExecuteOn;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Gives the JNI class handle of the Java enum that _members refers to.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Internal, so instances come only from wrapping existing Java constants and never from
		/// creation in .NET.
		/// </summary>
		internal ExecuteOn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/modifiers/ExecuteOn;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.ExecuteOn ValueOf (string name)
		{
			// The name becomes a Java string local reference, which the finally block deletes even
			// if valueOf throws, for example on a name with no matching constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/modifiers/ExecuteOn;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ExecuteOn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/scichart/charting/modifiers/ExecuteOn;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.ExecuteOn[] Values ()
		{
			// Java values() returns a fresh array. GetArray copies it into a managed array of
			// wrappers and takes over the array's local reference.
			return (global::SciChart.Charting.Modifiers.ExecuteOn[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/modifiers/ExecuteOn;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Modifiers.ExecuteOn));
		}

		/// <summary>
		/// Binds this table to the Java enum's class name and the managed ExecuteOn type for every
		/// field and method lookup above.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/modifiers/ExecuteOn", typeof (ExecuteOn));
	}
}
