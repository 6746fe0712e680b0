/*
 * Mirrors a Java enum of eight placement positions (top, bottom, left, right and the four corners)
 * for .NET code. Each constant is read from the Java class's static field every time it is
 * accessed rather than cached, and ValueOf and Values call the Java enum's static methods, all
 * through the member table _members. There is no public constructor, so instances are only ever
 * wrappers around Java enum objects handed back by these calls.
 */
using System;
using Android.Runtime;
using System.CodeDom.Compiler;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/Placement", DoNotGenerateAcw=true)]
	public sealed class Placement : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='Bottom']"
		[Register ("Bottom")]
		public static global::SciChart.Charting.Modifiers.Placement Bottom {
			// Reads the static Bottom field on each access. GetObject takes the returned local
			// reference and maps it to a managed Placement wrapper.
			get {
				// The id joins the field name with its JNI type descriptor, which must name the
				// Placement class exactly.
				const string __id = "Bottom.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='BottomLeft']"
		[Register ("BottomLeft")]
		public static global::SciChart.Charting.Modifiers.Placement BottomLeft {
			get {
				// Same lookup pattern as Bottom, here for the BottomLeft field; only the field
				// name in the id differs.
				const string __id = "BottomLeft.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='BottomRight']"
		[Register ("BottomRight")]
		public static global::SciChart.Charting.Modifiers.Placement BottomRight {
			get {
				const string __id = "BottomRight.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='Left']"
		[Register ("Left")]
		public static global::SciChart.Charting.Modifiers.Placement Left {
			get {
				const string __id = "Left.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Left, Right and the Top constants below repeat the same read-and-wrap step, each
				// reading its own Java static field.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='Right']"
		[Register ("Right")]
		public static global::SciChart.Charting.Modifiers.Placement Right {
			get {
				const string __id = "Right.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='Top']"
		[Register ("Top")]
		public static global::SciChart.Charting.Modifiers.Placement Top {
			get {
				const string __id = "Top.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='TopLeft']"
		[Register ("TopLeft")]
		public static global::SciChart.Charting.Modifiers.Placement TopLeft {
			get {
				const string __id = "TopLeft.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/field[@name='TopRight']"
		[Register ("TopRight")]
		public static global::SciChart.Charting.Modifiers.Placement TopRight {
			get {
				const string __id = "TopRight.Lcom/scichart/charting/modifiers/Placement;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TopRight is the last of the eight constants, wrapped just like the others.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java Placement class. The new modifier hides the inherited class_ref
		/// of the Java enum base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class code resolve members against the Placement Java
		/// class.
		/// </summary>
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
		/// Internal, so outside code can't create values: wrappers appear only when GetObject or
		/// GetArray wraps a Java Placement.
		/// </summary>
		internal Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/modifiers/Placement;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.Placement ValueOf (string name)
		{
			// Java needs its own string object for the name. NewString creates it as a local
			// reference that this method owns.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/modifiers/Placement;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call of the Java valueOf. A name that matches no constant makes the Java
				// enum throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block deletes the string's local reference whether valueOf succeeds
				// or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='Placement']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/modifiers/Placement;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.Placement[] Values ()
		{
			// Java values() returns the constants in declaration order as a new array.
			const string __id = "values.()[Lcom/scichart/charting/modifiers/Placement;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed Placement[] and takes over its local
			// reference, so no delete is needed.
			return (global::SciChart.Charting.Modifiers.Placement[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Modifiers.Placement));
		}

		/// <summary>
		/// Member table for the Java Placement class. The static fields, ValueOf and Values all
		/// look up their Java counterparts through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/Placement", typeof (Placement));

	}
}
