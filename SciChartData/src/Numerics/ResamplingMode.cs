/*
 * Exposes the Java enum ResamplingMode to managed code as a sealed Java.Lang.Enum peer. Each of
 * the eight constant properties reads the matching Java static field through _members on every
 * access, then wraps the result and takes ownership of its local reference. ValueOf converts a
 * managed name to a Java string, looks up the constant by that name and frees the string
 * afterwards. Values returns all constants as a managed array.
 */
using System;
using Android.Runtime;

namespace SciChart.Data.Numerics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']"
	[global::Android.Runtime.Register ("com/scichart/data/numerics/ResamplingMode", DoNotGenerateAcw=true)]
	public sealed class ResamplingMode : global::Java.Lang.Enum {

		/// <summary>
		/// Shared lookup table for this Java class; the static field and method IDs behind the
		/// properties and methods are resolved through it by their __id keys.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/ResamplingMode", typeof (ResamplingMode));

		internal static IntPtr class_ref {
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
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The internal constructor only wraps an existing Java reference; it does not create a new
		/// Java constant.
		/// </summary>
		internal ResamplingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/data/numerics/ResamplingMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.ResamplingMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/data/numerics/ResamplingMode;";
			// NewString allocates a local reference to a Java string, which the finally block
			// deletes whether valueOf returns or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's enum valueOf matches the name exactly and case-sensitively: "MinMax"
				// returns that constant, while "minmax" makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on every exit path, so repeated calls do not fill the
				// JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/data/numerics/ResamplingMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.ResamplingMode[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/data/numerics/ResamplingMode;";
			try {
				// Java's values() returns a new array on each call; GetArray converts it into a
				// managed ResamplingMode array and takes ownership of the Java array reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::SciChart.Data.Numerics.ResamplingMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Data.Numerics.ResamplingMode));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Auto']"
		[global::Android.Runtime.Register ("Auto")]
		public static global::SciChart.Data.Numerics.ResamplingMode Auto {
			get {
				// __id is the field name joined to its JNI type descriptor; _members uses it to
				// find the static field.
				const string __id = "Auto.Lcom/scichart/data/numerics/ResamplingMode;";
				// The field is read on every access rather than cached in a managed static.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Cluster2D']"
		[global::Android.Runtime.Register ("Cluster2D")]
		public static global::SciChart.Data.Numerics.ResamplingMode Cluster2D {
			get {
				const string __id = "Cluster2D.Lcom/scichart/data/numerics/ResamplingMode;";
				// Same pattern as Auto: read the Cluster2D static field, then wrap it with
				// ownership of the local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Max']"
		[global::Android.Runtime.Register ("Max")]
		public static global::SciChart.Data.Numerics.ResamplingMode Max {
			get {
				const string __id = "Max.Lcom/scichart/data/numerics/ResamplingMode;";
				// Reads the Max field afresh on each get.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Mid']"
		[global::Android.Runtime.Register ("Mid")]
		public static global::SciChart.Data.Numerics.ResamplingMode Mid {
			get {
				const string __id = "Mid.Lcom/scichart/data/numerics/ResamplingMode;";
				// Reads the Mid field the same way, with no managed caching.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Min']"
		[global::Android.Runtime.Register ("Min")]
		public static global::SciChart.Data.Numerics.ResamplingMode Min {
			get {
				const string __id = "Min.Lcom/scichart/data/numerics/ResamplingMode;";
				// The lookup key pairs the field name Min with the enum's type descriptor.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='MinMax']"
		[global::Android.Runtime.Register ("MinMax")]
		public static global::SciChart.Data.Numerics.ResamplingMode MinMax {
			get {
				const string __id = "MinMax.Lcom/scichart/data/numerics/ResamplingMode;";
				// Reads MinMax on each access; the returned wrapper owns its local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='MinMaxWithUnevenSpacing']"
		[global::Android.Runtime.Register ("MinMaxWithUnevenSpacing")]
		public static global::SciChart.Data.Numerics.ResamplingMode MinMaxWithUnevenSpacing {
			get {
				// The field name and type descriptor must match the Java declaration exactly, or
				// the static field lookup fails.
				const string __id = "MinMaxWithUnevenSpacing.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='None']"
		[global::Android.Runtime.Register ("None")]
		public static global::SciChart.Data.Numerics.ResamplingMode None {
			get {
				// None is a Java enum constant here, not a null value; the getter returns a
				// wrapper for it.
				const string __id = "None.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
