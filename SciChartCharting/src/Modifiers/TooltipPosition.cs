/*
 * Wraps the Java enum com.scichart.charting.modifiers.TooltipPosition for .NET for Android code
 * through JNI. Each of the four constants is read on demand from the Java static field of the same
 * name and returned as a managed peer. ValueOf and Values call the Java enum's own static methods.
 * Every lookup goes through the shared _members table, and no constant is stored in a managed
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.scichart.charting.modifiers']/enum[@name='TooltipPosition']"
	[Register ("com/scichart/charting/modifiers/TooltipPosition", DoNotGenerateAcw=true)]
	public sealed class TooltipPosition : global::Java.Lang.Enum
	{
		/// <summary>
		/// Lookup table for the Java class and its managed type. Every field read, static call and
		/// class handle in this wrapper goes through it, so its string keys must match the Java
		/// member names and descriptors exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/TooltipPosition", typeof (TooltipPosition));

		[Register ("BottomLeft")]
		public static global::SciChart.Charting.Modifiers.TooltipPosition BottomLeft {
			get {
				// The getter reads the Java static field on every call. The key is the field name,
				// a dot, then this enum's JNI type descriptor. TransferLocalRef lets GetObject
				// take over and release the local reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (_members.StaticFields.GetObjectValue ("BottomLeft.Lcom/scichart/charting/modifiers/TooltipPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BottomRight")]
		public static global::SciChart.Charting.Modifiers.TooltipPosition BottomRight {
			get {
				// BottomRight, TopLeft and TopRight follow the BottomLeft pattern and differ only
				// in the field name inside the key.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (_members.StaticFields.GetObjectValue ("BottomRight.Lcom/scichart/charting/modifiers/TooltipPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TopLeft")]
		public static global::SciChart.Charting.Modifiers.TooltipPosition TopLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (_members.StaticFields.GetObjectValue ("TopLeft.Lcom/scichart/charting/modifiers/TooltipPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TopRight")]
		public static global::SciChart.Charting.Modifiers.TooltipPosition TopRight {
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (_members.StaticFields.GetObjectValue ("TopRight.Lcom/scichart/charting/modifiers/TooltipPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, available to code in the same assembly that must pass
		/// the class itself to JNI.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's lookup table, so inherited JNI helpers
		/// resolve members against TooltipPosition.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds. The base class compares them with an instance's actual type when choosing between
		/// virtual and non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java TooltipPosition reaches managed code, with transfer
		/// saying whether the wrapper takes over the reference. Because it is internal, outside
		/// callers get instances only through the static properties, ValueOf and Values.
		/// </summary>
		internal TooltipPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/enum[@name='TooltipPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/modifiers/TooltipPosition;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.TooltipPosition ValueOf (string name)
		{
			// The managed string becomes a new Java string local reference. That reference must be
			// deleted in the finally block whether or not valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			// The key is the method name plus its JNI signature: one String argument, returning
			// this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/modifiers/TooltipPosition;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Java's valueOf throws for a name that matches no constant, so a bad name
				// surfaces as a Java exception rather than a null result.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.TooltipPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference from NewString; otherwise each call would hold one
				// more entry in the JNI local reference table of the current frame.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/enum[@name='TooltipPosition']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/modifiers/TooltipPosition;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.TooltipPosition[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/charting/modifiers/TooltipPosition;";
			// With TransferLocalRef, JNIEnv.GetArray takes over the returned array's local
			// reference and yields a managed TooltipPosition[]. For a Java enum, values() lists
			// the constants in declaration order.
			return (global::SciChart.Charting.Modifiers.TooltipPosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Modifiers.TooltipPosition));
		}

	}
}
