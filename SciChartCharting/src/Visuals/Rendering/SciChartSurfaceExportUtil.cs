/*
 * Exposes one static Java helper that gets a chart surface ready for export at a given width and
 * height, plus a constructor that creates a Java instance. The static call needs no instance: it
 * goes through the static-method table of the shared peer members and needs only the surface's JNI
 * handle and the two sizes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='SciChartSurfaceExportUtil']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/SciChartSurfaceExportUtil", DoNotGenerateAcw=true)]
	public sealed class SciChartSurfaceExportUtil : global::Java.Lang.Object {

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
		/// Wraps an existing Java reference with the given ownership transfer.
		/// </summary>
		internal SciChartSurfaceExportUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}





		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='SciChartSurfaceExportUtil']/constructor[@name='SciChartSurfaceExportUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SciChartSurfaceExportUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='SciChartSurfaceExportUtil']/method[@name='prepareSurfaceForExport' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.SciChartSurface'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("prepareSurfaceForExport", "(Lcom/scichart/charting/visuals/SciChartSurface;II)V", "")]
		public unsafe static void PrepareSurfaceForExport (global::SciChart.Charting.Visuals.SciChartSurface surface, int width, int height)
		{
			const string __id = "prepareSurfaceForExport.(Lcom/scichart/charting/visuals/SciChartSurface;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null surface goes to Java as a null reference; width and height are passed
			// unchanged, with no range check on this side.
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (height);
			try {
				// Static invocation: there is no instance, so only the method key and the argument
				// array are passed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the surface wrapper alive until the Java call returns.
				GC.KeepAlive (surface);
			}
		}

		/// <summary>
		/// Peer-members table used by both the constructor and the static call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/rendering/SciChartSurfaceExportUtil", typeof (SciChartSurfaceExportUtil));
	}
}
