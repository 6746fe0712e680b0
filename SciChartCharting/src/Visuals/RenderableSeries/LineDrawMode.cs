/*
 * Exposes the Java enum of line drawing modes to managed code. The two constants are read from the
 * Java class's static fields on each access, and ValueOf and Values call the enum's static Java
 * methods. All lookups go through the static _members table, and each returned Java reference is
 * handed to a wrapper that owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='LineDrawMode']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/LineDrawMode", DoNotGenerateAcw=true)]
	public sealed class LineDrawMode : global::Java.Lang.Enum {
		/// <summary>
		/// Handle of the Java enum class; class_ref and ThresholdClass both return it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// The runtime uses this constructor to wrap an existing Java constant; no Java object is
		/// created here.
		/// </summary>
		internal LineDrawMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/LineDrawMode", typeof (LineDrawMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='LineDrawMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/LineDrawMode;", "")]
		public static unsafe new global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode ValueOf (string name)
		{
			// The Java string is a local reference that must be freed whether or not valueOf
			// throws, which is why the finally block below deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the exact constant name, so "Gaps" resolves but
				// "gaps" raises an exception instead of returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/scichart/charting/visuals/renderableSeries/LineDrawMode;", __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='LineDrawMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/charting/visuals/renderableSeries/LineDrawMode;", "")]
		public static unsafe new global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode[] Values ()
		{
			// values() returns a new Java array; GetArray turns it into a managed LineDrawMode
			// array and takes ownership of the returned reference.
			return (global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/scichart/charting/visuals/renderableSeries/LineDrawMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='LineDrawMode']/field[@name='ClosedLines']"
		[Register ("ClosedLines")]
		public static SciChart.Charting.Visuals.RenderableSeries.LineDrawMode ClosedLines {
			get {
				// Reads the static field on every access rather than caching a wrapper. The field
				// descriptor in the string must match the Java type exactly, or the lookup fails.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode> (_members.StaticFields.GetObjectValue ("ClosedLines.Lcom/scichart/charting/visuals/renderableSeries/LineDrawMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='LineDrawMode']/field[@name='Gaps']"
		[Register ("Gaps")]
		public static SciChart.Charting.Visuals.RenderableSeries.LineDrawMode Gaps {
			get {
				// Uses the same static-field read as ClosedLines, for the Gaps constant.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.LineDrawMode> (_members.StaticFields.GetObjectValue ("Gaps.Lcom/scichart/charting/visuals/renderableSeries/LineDrawMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
