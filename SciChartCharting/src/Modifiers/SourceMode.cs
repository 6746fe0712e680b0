/*
 * Exposes a Java enum to C# through four static properties plus the ValueOf and Values lookups.
 * Each property reads the matching Java static field on every access and wraps the reference it
 * gets back. ValueOf and Values call the enum's static Java methods. Field and method lookups go
 * through the shared _members table. That table also gives the Java.Lang.Object base the class
 * handle and managed type it reads through class_ref, ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	/// <summary>
	/// Maps this type to the Java enum class at that path. DoNotGenerateAcw marks that the Java
	/// class already exists, so no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register("com/scichart/charting/modifiers/SourceMode", DoNotGenerateAcw=true)]
	public sealed class SourceMode : global::Java.Lang.Enum
	{

		[Register ("AllSeries")]
		public static global::SciChart.Charting.Modifiers.SourceMode AllSeries {
			get {
				// Key for the static field: the field name, a dot, then its JNI type signature.
				const string __id = "AllSeries.Lcom/scichart/charting/modifiers/SourceMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the new wrapper take over the local reference that the
				// field read returned.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SourceMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AllVisibleSeries")]
		public static global::SciChart.Charting.Modifiers.SourceMode AllVisibleSeries {
			get {
				const string __id = "AllVisibleSeries.Lcom/scichart/charting/modifiers/SourceMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SourceMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SelectedSeries")]
		public static global::SciChart.Charting.Modifiers.SourceMode SelectedSeries {
			get {
				const string __id = "SelectedSeries.Lcom/scichart/charting/modifiers/SourceMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SourceMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UnselectedSeries")]
		public static global::SciChart.Charting.Modifiers.SourceMode UnselectedSeries {
			get {
				const string __id = "UnselectedSeries.Lcom/scichart/charting/modifiers/SourceMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SourceMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup table bound to the Java class path. Every property and method in this class
		/// resolves its field or method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/SourceMode", typeof (SourceMode));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SourceMode']"
		internal SourceMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SourceMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/modifiers/SourceMode;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.SourceMode ValueOf (string name)
		{
			// The Java string is a local reference created here, so the finally block deletes it
			// even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf throws IllegalArgumentException for a name that matches no
				// constant, and that exception surfaces from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/modifiers/SourceMode;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.SourceMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='SourceMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/modifiers/SourceMode;", "")]
		public static unsafe global::SciChart.Charting.Modifiers.SourceMode[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/charting/modifiers/SourceMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed SourceMode[] and takes over the
				// array's local reference.
				return (global::SciChart.Charting.Modifiers.SourceMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Modifiers.SourceMode));
			} finally {
			}
		}

	}
}
