/*
 * Represents the Java enum ErrorType in managed code. It exposes its Absolute and Relative
 * constants and the enum's valueOf and values lookups. Each property reads the Java static field
 * at the time of the call. The two lookups run the Java static methods and convert the returned
 * reference or array into managed wrappers. The constructor is internal and only wraps existing
 * Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorType']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum
	{
		/// <summary>
		/// JNI lookup table for the Java ErrorType class, shared by every member below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/ErrorType", typeof (ErrorType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorType']/field[@name='Absolute']"
		[Register ("Absolute")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorType Absolute {
			// Reads the Absolute static field from Java on each access.
			get {
				const string __id = "Absolute.Lcom/scichart/charting/visuals/renderableSeries/ErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the local reference to the wrapper lookup, which frees
				// it.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorType']/field[@name='Relative']"
		[Register ("Relative")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorType Relative {
			// Same lookup as Absolute, for the Relative field.
			get {
				const string __id = "Relative.Lcom/scichart/charting/visuals/renderableSeries/ErrorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class reference held by the lookup table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used to wrap an ErrorType constant that comes from Java.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/ErrorType;", "")]
		public static unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/ErrorType;";
			// Creates a Java string local reference for the name; the finally block deletes it
			// whether or not valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf accepts only an exact constant name such as "Relative" and throws
				// for any other name or null; the exception propagates from here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/visuals/renderableSeries/ErrorType;", "")]
		public static unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorType[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/charting/visuals/renderableSeries/ErrorType;";
			// values takes no arguments, so no argument array is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the returned Java array into a new managed array of ErrorType wrappers, in
			// declaration order, and releases the array's local reference.
			return (global::SciChart.Charting.Visuals.RenderableSeries.ErrorType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.RenderableSeries.ErrorType));
		}
	}
}
