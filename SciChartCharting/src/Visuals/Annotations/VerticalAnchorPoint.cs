/*
 * Exposes a Java enum of vertical anchor positions to managed code. Each constant is a static
 * property that reads the Java enum's static field through JNI, and ValueOf and Values forward to
 * the enum's standard static methods. The constructor is internal, so wrappers come from handles
 * that these JNI calls return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalAnchorPoint']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/VerticalAnchorPoint", DoNotGenerateAcw=true)]
	public sealed class VerticalAnchorPoint : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalAnchorPoint']/field[@name='Bottom']"
		[Register ("Bottom")]
		public static global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint Bottom {
			// Each read does a JNI static field lookup and wraps the resulting local reference,
			// taking ownership of it.
			get {
				const string __id = "Bottom.Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalAnchorPoint']/field[@name='Center']"
		[Register ("Center")]
		public static global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint Center {
			// Same static field read as Bottom, for the Center constant.
			get {
				const string __id = "Center.Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalAnchorPoint']/field[@name='Top']"
		[Register ("Top")]
		public static global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint Top {
			// Same static field read as Bottom, for the Top constant.
			get {
				const string __id = "Top.Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;";
				try {
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java enum class held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the base wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant handle; transfer decides whether the wrapper owns that
		/// reference.
		/// </summary>
		internal VerticalAnchorPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java enum class name to this type. All static field and method ids here
		/// resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/VerticalAnchorPoint", typeof (VerticalAnchorPoint));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalAnchorPoint']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint ValueOf (string name)
		{
			// Copies name into a new Java string, and the finally deletes that local reference
			// whatever valueOf does. Java's Enum.valueOf matches the constant name exactly and
			// throws for an unknown one: "Top" matches, but "top" does not.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='VerticalAnchorPoint']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint[] Values ()
		{
			// Java's values() returns a fresh array of the constants in declaration order.
			// GetArray copies it into a managed array of wrappers and, with TransferLocalRef,
			// releases the Java array reference.
			return (global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/visuals/annotations/VerticalAnchorPoint;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.Annotations.VerticalAnchorPoint));
		}

	}
}
