/*
 * Represents the Java enum ErrorMode in managed code. It exposes the Both, High and Low constants
 * and the enum's valueOf and values lookups. Every member goes to Java when it is used. The three
 * properties read Java static fields. ValueOf and Values call the Java static methods and convert
 * their results into managed wrappers. The internal constructor only wraps an existing Java
 * object, so a managed caller cannot add a constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorMode']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/ErrorMode", DoNotGenerateAcw=true)]
	public sealed class ErrorMode : global::Java.Lang.Enum
	{
		/// <summary>
		/// JNI lookup table for the Java ErrorMode class; all static field and method IDs below
		/// resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/ErrorMode", typeof (ErrorMode));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorMode']/field[@name='Both']"
		[Register ("Both")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode Both {
			// Fetched from the Java static field Both on every read rather than cached in a
			// managed field.
			get {
				const string __id = "Both.Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is handed to GetObject with
				// TransferLocalRef, which releases it after finding or making the wrapper.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorMode']/field[@name='High']"
		[Register ("High")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode High {
			// Same static field lookup, for High.
			get {
				const string __id = "High.Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorMode']/field[@name='Low']"
		[Register ("Low")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode Low {
			// Same static field lookup, for Low.
			get {
				const string __id = "Low.Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class reference; ThresholdClass returns the same value.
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
		/// Lets the runtime wrap a Java ErrorMode constant it receives from Java.
		/// </summary>
		internal ErrorMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;", "")]
		public static unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;";
			// Converts the managed name to a Java string local reference; the finally block frees
			// it after the call.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum constants are single objects, so ValueOf("Low") yields a wrapper for
				// the same Java object the Low property reads; an unknown or null name makes Java
				// throw instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;", "")]
		public static unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/charting/visuals/renderableSeries/ErrorMode;";
			// Calls the static values method with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java returns a fresh array on each call, and it is copied again into a managed
			// array, so each call costs a JNI round trip and an allocation.
			return (global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.RenderableSeries.ErrorMode));
		}
	}
}
