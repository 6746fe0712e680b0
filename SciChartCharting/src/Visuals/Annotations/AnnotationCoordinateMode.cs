/*
 * Exposes the Java enum AnnotationCoordinateMode to C# as a sealed Java.Lang.Enum peer with four
 * constants: Absolute, Relative, RelativeX and RelativeY. Each constant getter reads the matching
 * static field of the Java class through the shared _members table and wraps the result in a
 * managed peer. ValueOf and Values call the Java enum's static valueOf and values methods,
 * converting the string argument and the array result across JNI. No managed state is kept besides
 * _members, so every value is fetched from the Java side on each call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnnotationCoordinateMode", DoNotGenerateAcw=true)]
	public sealed class AnnotationCoordinateMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']/field[@name='Absolute']"
		[Register ("Absolute")]
		public static global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode Absolute {
			get {
				// The id is the Java field name followed by its JNI type signature; _members uses
				// it as the key to look up and cache the static field ID before reading it.
				const string __id = "Absolute.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which finds or creates the managed peer and takes over that reference, so no
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']/field[@name='Relative']"
		[Register ("Relative")]
		public static global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode Relative {
			get {
				const string __id = "Relative.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']/field[@name='RelativeX']"
		[Register ("RelativeX")]
		public static global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode RelativeX {
			get {
				const string __id = "RelativeX.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']/field[@name='RelativeY']"
		[Register ("RelativeY")]
		public static global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode RelativeY {
			get {
				const string __id = "RelativeY.Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the Java enum, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the Java.Lang.Object base which Java class and
		/// managed type this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java enum constant that reaches managed code; transfer
		/// decides whether this peer takes over the reference.
		/// </summary>
		internal AnnotationCoordinateMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every field read and method call in this class resolves its JNI IDs through this table,
		/// which is keyed by the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationCoordinateMode", typeof (AnnotationCoordinateMode));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode ValueOf (string name)
		{
			// The Java string made here is a local reference; the finally block deletes it even if
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name, so "RelativeX" returns
				// RelativeX, while an unknown or differently cased name makes the Java side throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationCoordinateMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode [] Values ()
		{
			// Java's values() builds a new array on each call; GetArray turns it into a managed
			// array of peers and takes over the local array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/visuals/annotations/AnnotationCoordinateMode;", null);
			return (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinateMode));
		}
	}
}
