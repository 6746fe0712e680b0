/*
 * Exposes the Java enum com/scichart/charting/ClipMode to C# as a sealed class whose five
 * constants are read from the Java class's static fields each time a property is read. All members
 * share one JniPeerMembers object, which finds the Java fields and methods by name and JNI
 * signature. ValueOf and Values forward to Java's static valueOf and values methods and wrap the
 * returned references as managed objects.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting {
	[global::Android.Runtime.Register ("com/scichart/charting/ClipMode", DoNotGenerateAcw=true)]
	public sealed class ClipMode : global::Java.Lang.Enum {
		/// <summary>
		/// Binds to the Java class by its JNI name, and every field and method lookup in this class
		/// goes through this object, so the name must match the Java side exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/ClipMode", typeof (ClipMode));

		[Register ("ClipAtExtents")]
		public static global::SciChart.Charting.ClipMode ClipAtExtents {
			get {
				// The field key joins the Java field name and its JNI type descriptor with a dot.
				// TransferLocalRef hands the local reference to the wrapper, which then takes care
				// of releasing it.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (_members.StaticFields.GetObjectValue ("ClipAtExtents.Lcom/scichart/charting/ClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClipAtMax")]
		public static global::SciChart.Charting.ClipMode ClipAtMax {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (_members.StaticFields.GetObjectValue ("ClipAtMax.Lcom/scichart/charting/ClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClipAtMin")]
		public static global::SciChart.Charting.ClipMode ClipAtMin {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (_members.StaticFields.GetObjectValue ("ClipAtMin.Lcom/scichart/charting/ClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("None")]
		public static global::SciChart.Charting.ClipMode None {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (_members.StaticFields.GetObjectValue ("None.Lcom/scichart/charting/ClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("StretchAtExtents")]
		public static global::SciChart.Charting.ClipMode StretchAtExtents {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (_members.StaticFields.GetObjectValue ("StretchAtExtents.Lcom/scichart/charting/ClipMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the handle of this Java class rather than that of
		/// java.lang.Enum.
		/// </summary>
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
		/// Used to wrap a Java constant that already exists. Because it is internal, code outside
		/// the assembly gets instances only through the properties, ValueOf or Values.
		/// </summary>
		internal ClipMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/ClipMode;", "")]
		public static unsafe global::SciChart.Charting.ClipMode ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/ClipMode;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.ClipMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws for a name that matches no constant, so the Java
				// string made above is freed on both paths.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/scichart/charting/ClipMode;", "")]
		public static unsafe global::SciChart.Charting.ClipMode[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/ClipMode;", null);
			return (global::SciChart.Charting.ClipMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.ClipMode));
		}

	}
}
