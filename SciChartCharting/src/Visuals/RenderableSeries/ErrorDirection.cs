/*
 * Represents the Java enum ErrorDirection in managed code. It exposes the Horizontal and Vertical
 * constants and the enum's valueOf and values lookups. Nothing is stored on the managed side. Each
 * constant is fetched from its Java static field when the property is read, and both lookups call
 * the Java static methods and wrap what they return. The constructor is internal and only wraps an
 * existing Java object, so callers get instances through these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorDirection']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/ErrorDirection", DoNotGenerateAcw=true)]
	public sealed class ErrorDirection : global::Java.Lang.Enum
	{
		/// <summary>
		/// JNI lookup table for the Java ErrorDirection class, used for its static fields and
		/// static methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/ErrorDirection", typeof (ErrorDirection));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorDirection']/field[@name='Horizontal']"
		[Register ("Horizontal")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection Horizontal {
			// Reads the static field each time; the text after the dot in __id is the field's JNI
			// type.
			get {
				const string __id = "Horizontal.Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field's local reference over to the wrapper lookup,
				// so repeated reads don't pile up local references.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorDirection']/field[@name='Vertical']"
		[Register ("Vertical")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection Vertical {
			// Same lookup as Horizontal, for the Vertical field.
			get {
				const string __id = "Vertical.Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Wraps an existing Java enum constant; it cannot add a new constant.
		/// </summary>
		internal ErrorDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;", "")]
		public static unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;";
			// The name becomes a new Java string through a local reference, deleted in finally
			// whether or not the lookup throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws for a name with no exact, case-sensitive match, so
				// "horizontal" fails where "Horizontal" succeeds; that exception leaves this
				// method.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='ErrorDirection']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;", "")]
		public static unsafe global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/charting/visuals/renderableSeries/ErrorDirection;";
			// values takes no arguments, so null stands in for the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a new managed array of wrappers in declaration order and
			// releases the Java array's local reference, so changing the result does not change
			// the enum.
			return (global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.RenderableSeries.ErrorDirection));
		}
	}
}
