/*
 * Presents the constants of a Java enum as static C# properties. Each getter reads the named
 * static field through _members on every access and wraps the returned reference in a managed
 * LabelPlacement. ValueOf and Values call the enum's static Java methods in the same way. There is
 * no public constructor, so every instance comes from a Java reference.
 */
using Java.Interop;
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LabelPlacement']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/LabelPlacement", DoNotGenerateAcw=true)]
	public sealed class LabelPlacement : global::Java.Lang.Enum {


		/// <summary>
		/// The field ID has the form "Name.Ldescriptor;", which is the constant's name followed by
		/// its JNI type. The field is fetched on every call with no caching here. The returned
		/// local reference is handed to the wrapper with TransferLocalRef, so the wrapper becomes
		/// responsible for releasing it.
		/// </summary>
		[global::Android.Runtime.Register ("Auto")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement Auto {
			get {
				const string __id = "Auto.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Axis")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement Axis {
			get {
				// The text after the dot must exactly match the field's JNI type descriptor, or
				// the static-field lookup will not find it. The same holds for every constant
				// below.
				const string __id = "Axis.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same pattern as Auto: read the static field, then wrap the result while
		/// taking its local reference.
		/// </summary>
		[global::Android.Runtime.Register ("Bottom")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement Bottom {
			get {
				const string __id = "Bottom.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Corner constants such as this one differ from the side constants only in the field name
		/// part of the ID.
		/// </summary>
		[global::Android.Runtime.Register ("BottomLeft")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement BottomLeft {
			get {
				const string __id = "BottomLeft.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BottomRight")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement BottomRight {
			get {
				const string __id = "BottomRight.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Left, Right, Top and TopRight below all repeat this field-read-and-wrap sequence with
		/// their own names.
		/// </summary>
		[global::Android.Runtime.Register ("Left")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement Left {
			get {
				const string __id = "Left.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Right")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement Right {
			get {
				const string __id = "Right.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Top")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement Top {
			get {
				const string __id = "Top.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TopLeft")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement TopLeft {
			get {
				const string __id = "TopLeft.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TopRight")]
		public static global::SciChart.Charting.Visuals.Annotations.LabelPlacement TopRight {
			get {
				const string __id = "TopRight.Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LabelPlacement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/annotations/LabelPlacement;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Annotations.LabelPlacement ValueOf (string name)
		{
			// The ID pairs the method name with its signature: it takes one java.lang.String and
			// returns a LabelPlacement.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/annotations/LabelPlacement;";
			// Copies the C# string into a new Java string, which creates a local reference. The
			// finally block deletes that reference whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf throws for a name that matches no constant. That exception
				// comes out of this call after the finally block has run.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// As with the field getters, ownership of the returned local reference passes to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.LabelPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='LabelPlacement']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/visuals/annotations/LabelPlacement;", "")]
		public static unsafe global::SciChart.Charting.Visuals.Annotations.LabelPlacement[] Values ()
		{
			// values() takes no arguments, so the argument pointer is null. The returned Java
			// array is converted to a managed LabelPlacement array, and this method takes
			// ownership of the array's reference. Java's values() builds a fresh array on each
			// call, so callers cannot change the enum through the result.
			return (global::SciChart.Charting.Visuals.Annotations.LabelPlacement[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/visuals/annotations/LabelPlacement;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.Annotations.LabelPlacement));
		}

		/// <summary>
		/// Static field initializers run in text order, but the properties above read _members only
		/// when called, so declaring it after them does no harm.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/LabelPlacement", typeof (global::SciChart.Charting.Visuals.Annotations.LabelPlacement));
		/// <summary>
		/// Declared with new so that it hides the inherited class_ref. It returns the handle of the
		/// enum's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Here the threshold is the enum class itself, read from _members rather than from a
			// per-instance field.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal only: it wraps a reference that already exists, so callers cannot make new enum
		/// constants.
		/// </summary>
		internal LabelPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
