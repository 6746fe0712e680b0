/*
 * Exposes a Java enum as a sealed managed class whose constants, int value, valueOf and values are
 * all read through JNI on each use rather than held in managed fields. Every member resolves
 * through the shared _members table, which finds the Java class and then the field or method named
 * by an id string of the form name.signature. A Java reference returned by a call is wrapped with
 * TransferLocalRef, so the managed wrapper takes over the local reference the call produced and no
 * separate release is needed.
 */
using System;
using Android.Runtime;

namespace SciChart.Data.Numerics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']"
	[global::Android.Runtime.Register ("com/scichart/data/numerics/SearchMode", DoNotGenerateAcw=true)]
	public sealed class SearchMode : global::Java.Lang.Enum {

		/// <summary>
		/// Binds to the Java class by its JNI name, and every id string below is resolved against
		/// that class, so this name and the class path in the Register attribute must agree.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/SearchMode", typeof (SearchMode));

		/// <summary>
		/// Hands out the JNI class handle held by _members, so other code can reach the same Java
		/// class without a second lookup.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and the
		/// managed type the runtime compares against are the ones every id here is resolved in.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; this is the constructor used when GetObject
		/// turns a handle returned from Java into a SearchMode, and transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal SearchMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/method[@name='getIntValue' and count(parameter)=0]"
		public unsafe int IntValue {
			[global::Android.Runtime.Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				const string __id = "getIntValue.()I";
				try {
					// The call is nonvirtual, which suits a sealed class: Java getIntValue is
					// invoked directly on this object with no arguments, and its int comes back
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/data/numerics/SearchMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.SearchMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/data/numerics/SearchMode;";
			// The name becomes a Java string local reference, and the finally block deletes it
			// whether valueOf returns normally or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's enum valueOf matches constant names exactly, case included, and throws
				// when none matches: "Nearest" gives the Nearest constant, while "nearest" is
				// rejected.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/data/numerics/SearchMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.SearchMode[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/data/numerics/SearchMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray copies the returned Java array into a new managed SearchMode
				// array, so each call of Values builds a fresh array and changes to it do not
				// reach Java.
				return (global::SciChart.Data.Numerics.SearchMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Data.Numerics.SearchMode));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='Exact']"
		[global::Android.Runtime.Register ("Exact")]
		public static global::SciChart.Data.Numerics.SearchMode Exact {
			get {
				const string __id = "Exact.Lcom/scichart/data/numerics/SearchMode;";
				// Reads the Java static field again on every access instead of caching a managed
				// copy; Nearest, RoundDown and RoundUp follow the same pattern with their own id
				// strings.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='Nearest']"
		[global::Android.Runtime.Register ("Nearest")]
		public static global::SciChart.Data.Numerics.SearchMode Nearest {
			get {
				const string __id = "Nearest.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='RoundDown']"
		[global::Android.Runtime.Register ("RoundDown")]
		public static global::SciChart.Data.Numerics.SearchMode RoundDown {
			get {
				const string __id = "RoundDown.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='RoundUp']"
		[global::Android.Runtime.Register ("RoundUp")]
		public static global::SciChart.Data.Numerics.SearchMode RoundUp {
			get {
				const string __id = "RoundUp.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
