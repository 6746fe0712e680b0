/*
 * Exposes a Java enum of scientific notation modes to C# as a sealed class with no public
 * constructor. Each of the four constants is read from its Java static field through JNI on every
 * access. ValueOf and Values forward to the enum's static Java methods. The shared _members cache
 * resolves all of these lookups against the Java enum class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/axes/ScientificNotation", DoNotGenerateAcw=true)]
	public sealed class ScientificNotation : global::Java.Lang.Enum {

		/// <summary>
		/// Each access reads the static field again and wraps it, taking over the local reference
		/// that the read returned.
		/// </summary>
		[global::Android.Runtime.Register ("E")]
		public static global::SciChart.Charting.Visuals.Axes.ScientificNotation E {
			get {
				const string __id = "E.Lcom/scichart/charting/visuals/axes/ScientificNotation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LogarithmicBase")]
		public static global::SciChart.Charting.Visuals.Axes.ScientificNotation LogarithmicBase {
			get {
				const string __id = "LogarithmicBase.Lcom/scichart/charting/visuals/axes/ScientificNotation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("None")]
		public static global::SciChart.Charting.Visuals.Axes.ScientificNotation None {
			get {
				const string __id = "None.Lcom/scichart/charting/visuals/axes/ScientificNotation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Normalized")]
		public static global::SciChart.Charting.Visuals.Axes.ScientificNotation Normalized {
			get {
				const string __id = "Normalized.Lcom/scichart/charting/visuals/axes/ScientificNotation;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal so that only this assembly's runtime plumbing wraps existing Java constants; C#
		/// code cannot create new enum values.
		/// </summary>
		internal ScientificNotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='ScientificNotation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/ScientificNotation;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Axes.ScientificNotation ValueOf (string name)
		{
			// The name becomes a temporary Java string, which the finally block deletes whether or
			// not valueOf succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the exact constant name and throws for an unknown or
				// null name; that exception reaches the caller through the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/ScientificNotation;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.ScientificNotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='ScientificNotation']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/charting/visuals/axes/ScientificNotation;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Axes.ScientificNotation[] Values ()
		{
			// GetArray converts the Java array to a managed ScientificNotation array and takes
			// over the local array reference. Java's values() returns the constants in declaration
			// order.
			return (global::SciChart.Charting.Visuals.Axes.ScientificNotation[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/visuals/axes/ScientificNotation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.Axes.ScientificNotation));
		}

		/// <summary>
		/// Per-class lookup cache for the Java enum class, used by the four constant getters,
		/// ValueOf and Values.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/ScientificNotation", typeof (ScientificNotation));
	}
}
